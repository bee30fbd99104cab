/*
 * Binds the page to the locator's InstructionViewModel. Each time the page appears, it sends a
 * MessagingCenter message and does not call the view model itself.
 */
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    /// <summary>
    /// The delivery instructions of the account in Session.AccountId, shown modally.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionPage : ContentPage
    {
        public InstructionPage()
        {
            InitializeComponent();
            BindingContext = App.Locator.InstructionViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Subscribers get this only if they subscribe with the same sender type and this exact
            // message text.
            MessagingCenter.Send(MessageTypes.InstructionPage.Instance, "Instruction_OnAppearing");
        }
    }
}
