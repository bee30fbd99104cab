using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    /// <summary>
    /// The first page: the ways in (driver or VendSys login) and the tools that need no login.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartPage : ContentPage
    {
        public StartPage()
        {
            InitializeComponent();
            BindingContext = App.Locator.StartViewModel;
            NavigationPage.SetHasNavigationBar(this, false);
        }
    }
}
