using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Model;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        /// <summary>
        /// Page for signing in; all behavior is declared in the compiled XAML, so the constructor
        /// only builds the component tree.
        /// </summary>
        public LoginPage()
        {
            InitializeComponent();
        }
    }
}
