/*
 * Page code-behind for building a planogram: it binds to the planogram builder view model from the
 * app locator and forwards gestures and lifecycle events to it. Double taps on a lane's price or
 * product label find that lane's model through the label's parent binding context and hand it to
 * the view model. A number entry stores itself on its lane model whenever its binding context
 * changes, and focusing an entry marks that lane as selected. Most handlers catch and log
 * exceptions so a failure does not escape the UI event.
 */
namespace Cytatra.VendSysMobileX.Forms
{
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.PlatformConfiguration;
    using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
    using Xamarin.Forms.Xaml;
    using Cytatra.VendSysMobileX.Controls;
    using Cytatra.VendSysMobileX.Helpers;
    using Cytatra.VendSysMobileX.ViewModels;

    /// <summary>
    /// Planogram Builder class.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlanogramBuilderPage : ContentPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlanogramBuilderPage" /> class.
        /// </summary>
        public PlanogramBuilderPage()
        {
            // Initialize the form components
            this.InitializeComponent();
            // Pads the page to the iOS safe area so content stays clear of the notch and home
            // indicator.
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(this.On<iOS>(), true);
            // The view model is taken from the app's locator rather than created here.
            this.BindingContext = App.Locator.PlanogramBuilderViewModel;
        }

        /// <summary>
        /// The OnDisappearing method.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Execute the code on the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                // The action is queued and runs after this method returns, so the try sits inside
                // the lambda to catch errors from the view model's hook.
                try
                {
                    (this.BindingContext as PlanogramBuilderViewModel).OnPageDisappearing();
                }
                catch (Exception generateException)
                {
                    DebugInfo.WriteErrorLine(
                        "PlanogramBuilderPage OnDisappearing error: " + generateException.ToString());
                }
            });
        }

        protected void OnPriceDoubleTapped(object sender, EventArgs e)
        {
            try
            {
                // The label's parent is the row layout whose binding context should be the lane
                // model. The hard cast throws if it is another type, and the catch logs that. The
                // null check only covers an unset context.
                PlanogramBuilderDetailModel product = (PlanogramBuilderDetailModel)((Label)sender).Parent.BindingContext;

                if (product != null)
                {
                    (this.BindingContext as PlanogramBuilderViewModel).OnPriceSelectedAsync(product);
                }
            }
            catch (Exception exception)
            {
                DebugInfo.WriteErrorLine(
                    "PlanogramBuilderPage OnPriceDoubleTapped error: " + exception.ToString());
            }
        }

        protected void OnProductDoubleTapped(object sender, EventArgs e)
        {
            try
            {
                // Same lookup as the price handler, but the lane goes to product selection instead
                // of price selection.
                PlanogramBuilderDetailModel product = (PlanogramBuilderDetailModel)((Label)sender).Parent.BindingContext;

                if (product != null)
                {
                    (this.BindingContext as PlanogramBuilderViewModel).OnProductSelectedAsync(product);
                }
            }
            catch (Exception exception)
            {
                DebugInfo.WriteErrorLine(
                    "PlanogramBuilderPage OnProductDoubleTapped error: " + exception.ToString());
            }
        }

        /// <summary>
        /// The ContentPage_SizeChanged method.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            // Make sure view model is valid.
            ViewModel viewModel = this.BindingContext as ViewModel;

            // The as-cast yields null when the binding context is not a ViewModel, and the resize
            // is then ignored.
            if (viewModel != null)
            {
                // The sender is passed as null if it is not a VisualElement.
                viewModel.OnSizeChanged(sender as Xamarin.Forms.VisualElement);
            }
        }

        /// <summary>
        /// Runs each time a row binds or rebinds an entry, so the lane model always holds the entry
        /// control currently showing it.
        /// </summary>
        private void GridNumberEntry_BindingContextChanged(object sender, EventArgs e)
        {
            try
            {
                GridNumberEntry capEntry = sender as GridNumberEntry;

                if (capEntry != null)
                {
                    PlanogramBuilderDetailModel detailModel = capEntry.BindingContext as PlanogramBuilderDetailModel;

                    if (detailModel != null)
                    {
                        detailModel.CapEntry = capEntry;
                    }
                }
            }
            catch (Exception exception)
            {
                DebugInfo.WriteErrorLine(
                    "PlanogramBuilderPage GridNumberEntry_BindingContextChanged error: " + exception.ToString());
            }
        }

        /// <summary>
        /// The lane whose Cap or Par entry has the focus is the selected one, which a scanned
        /// product goes to.
        /// </summary>
        private void GridNumberEntry_Focused(object sender, FocusEventArgs e)
        {
            // Both type checks must match, or the focus leaves the selection unchanged.
            if ((sender as GridNumberEntry)?.BindingContext is PlanogramBuilderDetailModel detailModel && this.BindingContext is PlanogramBuilderViewModel viewModel)
            {
                viewModel.SelectedPlanogramBuilderDetailItem = detailModel;
            }
        }
    }
}
