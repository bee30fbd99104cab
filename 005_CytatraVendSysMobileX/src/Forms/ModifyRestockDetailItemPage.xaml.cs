/*
 * Sets up a restock item editing page by pulling two view models from App.Locator, binding one to
 * the embedded product lookup and the other to the page. The page view model gets a reference back
 * to the page, and the lookup control and camera placeholder grid are exposed to outside code.
 */
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using NavigationPage = Xamarin.Forms.NavigationPage;
using VisualElement = Xamarin.Forms.VisualElement;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModifyRestockDetailItemPage : ContentPage
    {
        ModifyRestockDetailItemViewModel vm;
        public SelectProductViewModel spVm;

        public ModifyRestockDetailItemPage()
        {
            InitializeComponent();

            On<iOS>().SetUseSafeArea(true);
            NavigationPage.SetHasNavigationBar(this, false);

            spVm = App.Locator.SelectProductViewModel;
            // Hides the lookup's buttons before the control is bound to this view model.
            spVm.ShowButtons = false;

            productLookup.BindingContext = spVm;

            vm = App.Locator.ModifyRestockDetailItemViewModel;
            vm.Page = this;
            BindingContext = vm;
        }

        /// <summary>
        /// Reads as false and drops writes when vm is null.
        /// </summary>
        public bool AllowPermanentChange { get => vm != null && vm.AllowPermanentChange; set { if (vm != null) vm.AllowPermanentChange = value; } }
        public Grid CameraViewPlaceHolder => cameraViewPlaceholder;
        public Controls.ProductLookup ProductLookup => productLookup;

        protected override bool OnBackButtonPressed()
        {
            DebugInfo.WriteInfoLine($"Hardware back button pressed in {nameof(ModifyRestockDetailItemPage)}", true);

            // Returning true marks the hardware back press as handled, so the page stays open and
            // the press is only logged.
            return true;
        }

        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            // This local vm is the current BindingContext, not necessarily the field, and nothing
            // is forwarded if the context is not a ViewModel.
            if (BindingContext is ViewModels.ViewModel vm)
                vm.OnSizeChanged(sender as VisualElement);
        }
    }
}
