/*
 * Builds the user login screen, bound to the shared login view model.
 */
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Forms
{
    public class UserLoginPage : ContentPage
    {
        public UserLoginPage()
        {
            BindingContext = App.Locator.UserLoginViewModel;
        }
    }
}
