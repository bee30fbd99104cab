/*
 * Driver menu screen that binds to the app locator's view model, hides the navigation bar,
 * broadcasts each appearance through MessagingCenter and forwards size changes to the view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class DriverMenuPage : ContentPage
    {
        public DriverMenuPage()
        {
            InitializeComponent();

            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<iOS>(), true);

            BindingContext = App.Locator.DriverMenuViewModel;

            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Queued on the main thread, so subscribers run there after OnAppearing returns.
            Device.BeginInvokeOnMainThread(() =>
                MessagingCenter.Send(Helpers.MessageTypes.DriverMenuPage.Instance, "DriverMenu_OnAppearing"));
        }

        /// <summary>
        /// Returning true marks the back press handled, so the hardware back button never leaves
        /// this page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // Do nothing
            return true;
        }

        /// <summary>
        /// Skipped when the binding context isn't a ViewModels.ViewModel.
        /// </summary>
        private void ContentPage_SizeChanged(object sender, System.EventArgs e)
        {
            (this.BindingContext as ViewModels.ViewModel)?.OnSizeChanged(sender as VisualElement);
        }
    }
}
