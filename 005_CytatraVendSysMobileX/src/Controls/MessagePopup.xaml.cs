/*
 * Defines a compiled-XAML content view that binds its markup to a view model supplied by the app
 * locator.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessagePopup : ContentView
    {
        public MessagePopup()
        {
            InitializeComponent();
            // The view model comes from the app-wide locator rather than being created here.
            BindingContext = App.Locator.MessagePopupViewModel;
        }
    }
}
