/*
 * Code-behind for a page that edits pars and standing orders. When its binding context becomes an
 * EditParsAndStandingOrdersViewModel, the page caches it and hands itself to it through its Page
 * property. It then forwards appearing and disappearing to that view model. It also keeps a single
 * highlighted row, set when a row is tapped or its stepper gains focus.
 */
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.ViewModels;
using Cytatra.VendsysMobileX.Model;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using ListView = Xamarin.Forms.ListView;
using NavigationPage = Xamarin.Forms.NavigationPage;
using VisualElement = Xamarin.Forms.VisualElement;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditParAndStandingOrderPage : ContentPage
    {
        /// <summary>
        /// Typed copy of the binding context, refreshed on every context change; null when the
        /// context is another type, which makes the lifecycle forwarding a no-op.
        /// </summary>
        EditParsAndStandingOrdersViewModel viewModel;

        public EditParAndStandingOrderPage()
        {
            InitializeComponent();
            // Keeps content clear of iOS notches and home indicators, while the navigation bar is
            // hidden so the page draws its own header.
            On<iOS>().SetUseSafeArea(true);
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            if (viewModel is not null)
            {
                viewModel.OnPageAppearing();
            }

            base.OnAppearing();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The as-cast means an unrelated context clears the field instead of throwing.
            viewModel = BindingContext as EditParsAndStandingOrdersViewModel;
            if (viewModel is not null)
            {
                viewModel.Page = this;
            }
        }

        public Grid CameraViewPlaceHolder => cameraViewPlaceholder;
        public ListView ListView => listView;

        protected override void OnDisappearing()
        {
            if (viewModel is not null)
            {
                viewModel.OnPageDisappearing();
            }

            base.OnDisappearing();
        }

        /// <summary>
        /// Returning true consumes the hardware back button, so it never pops this page.
        /// </summary>
        protected override bool OnBackButtonPressed() => true;

        void ContentPage_SizeChanged(object sender, System.EventArgs e)
        {
            // Checks the base ViewModel type rather than the cached field, so any ViewModel
            // context receives size changes.
            if (BindingContext is ViewModel vm)
            {
                vm.OnSizeChanged(sender as VisualElement);
            }
        }

        private void OnItemTappedGestureRecognizer(object sender, System.EventArgs e)
        {
            if (sender is Grid grid)
            {
                if (grid.BindingContext is AccountStandardOrderParModel accountStandardOrderParModel)
                {
                    SetSelected(accountStandardOrderParModel);
                }
            }
        }
        private void CustomStepper_Focused(object sender, FocusEventArgs e)
        {
            if (sender is CustomStepper customStepper)
            {
                if (customStepper.BindingContext is AccountStandardOrderParModel accountStandardOrderParModel)
                {
                    SetSelected(accountStandardOrderParModel);
                }
            }
        }

        private void SetSelected(AccountStandardOrderParModel accountStandardOrderParModel)
        {
             // A null model or an empty item list leaves the current selection untouched.
             if(accountStandardOrderParModel is not null && viewModel is not null && viewModel.Items != null && viewModel.Items.Any())
            {
                // Clearing every flag before setting one keeps selection exclusive: tapping row B
                // after row A leaves only B selected.
                foreach(var item in viewModel.Items)
                {
                    item.IsSelected = false;
                }

                accountStandardOrderParModel.IsSelected = true;
            }
        }
    }
}
