using System;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
namespace Cytatra.VendSysMobileX
{
    public partial class App : Application
    {
        private static Locator _locator;

        /// <summary>
        /// Built on first use and kept for the process: Locator configures Ioc.Default, which can
        /// be done only once.
        /// </summary>
        public static Locator Locator => _locator ?? (_locator = new Locator());

        /// <summary>
        /// Raised when the app goes to the background.
        /// </summary>
        public static event Action Sleep;

        public App()
        {
            Utility.SaveMethodName($"App: Function: {Utility.GetMethodName(".ctor")}");

            InitializeComponent();

            var navigationPage = new NavigationStartPage();
            MainPage = navigationPage;
            navigationPage.PushAsync(new StartPage(), false);
        }

        protected override void OnSleep()
        {
            Utility.SaveMethodName($"App: Function: {Utility.GetMethodName()}");

            Sleep?.Invoke();
        }
    }
}
