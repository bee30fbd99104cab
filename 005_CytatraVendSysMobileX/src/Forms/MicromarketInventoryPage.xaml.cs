/*
 * Code-behind for the micromarket inventory page. The constructor takes the view model from
 * App.Locator, gives it this page, calls LoadData and only then binds it. Appearing, disappearing
 * and size changes are passed on to that view model, and MainContent exposes the grid named in the
 * XAML.
 */
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using NavigationPage = Xamarin.Forms.NavigationPage;
using VisualElement = Xamarin.Forms.VisualElement;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MicromarketInventoryPage : ContentPage
	{
        private MicromarketInventoryViewModel viewModel { get; set; }

		public MicromarketInventoryPage ()
		{
			InitializeComponent();
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<Xamarin.Forms.PlatformConfiguration.iOS>(), true);
            NavigationPage.SetHasNavigationBar(this, false);
            viewModel = App.Locator.MicromarketInventoryViewModel;
            viewModel.Page = this;
            viewModel.LoadData();
            // Set after LoadData, so bindings attach to a view model that already has Page set and
            // has had LoadData called.
            BindingContext = viewModel;
		}

        protected override void OnAppearing()
        {
            viewModel.OnAppearing();
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            viewModel.OnDisappearing();
            base.OnDisappearing();
        }

        public Grid MainContent => mainContent;

        // ====================================================  Events  ===================================================
        private void ContentPage_SizeChanged(object sender, System.EventArgs e)
        {
            // The pattern match skips the call when BindingContext is not a ViewModel, and this
            // local viewModel hides the field of the same name.
            if (BindingContext is ViewModel viewModel)
            {
                viewModel.OnSizeChanged(sender as VisualElement);
            }
        }
    }
}
