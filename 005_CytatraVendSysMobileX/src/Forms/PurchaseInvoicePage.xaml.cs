/*
 * Sets up a full-screen Xamarin.Forms page bound to a view model taken from App.Locator, hiding
 * the navigation bar and back button and keeping content inside the iOS safe area. The view model
 * receives a reference to the page, and the page forwards its appearing, disappearing and
 * size-change events to it. Two grids declared in the XAML are exposed as properties.
 */
using Cytatra.VendSysMobileX.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using NavigationPage = Xamarin.Forms.NavigationPage;
using VisualElement = Xamarin.Forms.VisualElement;


namespace Cytatra.VendSysMobileX.Forms
{
    public partial class PurchaseInvoicePage : ContentPage
    {
        private readonly PurchaseInvoiceViewModel viewModel;

        public PurchaseInvoicePage()
		{
			InitializeComponent();

			NavigationPage.SetHasBackButton(this, false);
			this.On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
			NavigationPage.SetHasNavigationBar(this, false);

			viewModel = App.Locator.PurchaseInvoiceViewModel;
			viewModel.Page = this;

			BindingContext = viewModel;

		}

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            viewModel.OnDisappearing();
        }

        /// <summary>
        /// Returning false marks the hardware back press as unhandled, so Xamarin.Forms applies its
        /// default back behaviour.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return false;
        }

        public Grid CameraViewPlaceHolder
        {
            get
            {
                return this.cameraViewPlaceholder;
            }
        }

        public Grid MainContent
        {
            get
            {
                return this.mainContent;
            }
        }

        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            // Forwarding is skipped when BindingContext is null or not a ViewModel; the sender is
            // passed as null if it is not a VisualElement.
            if (BindingContext is ViewModel vm)
                vm.OnSizeChanged(sender as VisualElement);
        }
    }
}
