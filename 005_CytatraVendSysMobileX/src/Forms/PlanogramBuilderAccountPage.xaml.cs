/*
 * Logs and swallows the hardware back button on a page bound to App.Locator's
 * PlanogramBuilderAccountViewModel, and forwards size changes to that view model.
 */
using Cytatra.VendSysMobileX.Helpers;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Page = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlanogramBuilderAccountPage : ContentPage
    {
        public PlanogramBuilderAccountPage()
        {
            InitializeComponent();
            // Keeps iOS content clear of notches and home indicators.
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);

            BindingContext = App.Locator.PlanogramBuilderAccountViewModel;
        }

        protected override bool OnBackButtonPressed()
        {
            DebugInfo.WriteInfoLine(string.Format("Hardware back button pressed in {0}", nameof(PlanogramBuilderAccountPage)), true);
            // Returning true marks the press as handled, so navigation does not pop this page.
            return true;
        }

        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            if (BindingContext is ViewModels.ViewModel vm)
            {
                // Sender becomes null here if it is not a VisualElement.
                vm.OnSizeChanged(sender as Xamarin.Forms.VisualElement);
            }
        }
    }
}
