/*
 * Binds the page to the locator's InvoiceHistoryViewModel and asks it to load again on every
 * appearance, not only the first.
 */
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvoiceHistoryPage : ContentPage
    {
        /// <summary>
        /// Held in a field so OnAppearing can call Load without casting BindingContext.
        /// </summary>
        private readonly InvoiceHistoryViewModel vm;

        public InvoiceHistoryPage()
        {
            InitializeComponent();
            vm = App.Locator.InvoiceHistoryViewModel;
            BindingContext = vm;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            vm.Load();
        }
    }
}
