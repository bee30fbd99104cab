/*
 * Shows the DEX summary screen. It binds to the shared view model from App.Locator, announces
 * appearing and disappearing through MessagingCenter on the main thread, and passes size changes
 * to the view model.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Cytatra.VendSysMobileX.Helpers;
using static Cytatra.VendSysMobileX.Helpers.MessageTypes;
using Cytatra.VendSysMobileX.ViewModels;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DexSummaryPage : ContentPage
    {
        public DexSummaryPage()
        {
            InitializeComponent();

            // Keeps the page content inside the iOS safe area.
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(this.On<Xamarin.Forms.PlatformConfiguration.iOS>(), true);
            BindingContext = App.Locator.DexSummaryViewModel;
        }

        protected override void OnDisappearing()
        {
            // The send is queued on the main thread, so subscribers may run after
            // base.OnDisappearing has returned.
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send(Helpers.MessageTypes.DexSummaryPage.Instance, "DexSummary_OnDisappearing");
            });
            base.OnDisappearing();
        }

        protected override void OnAppearing()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send(Helpers.MessageTypes.DexSummaryPage.Instance, "DexSummary_OnAppearing");
            });
            base.OnAppearing();
        }

        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            // Does nothing when the binding context is null or is not a ViewModel.
            if (this.BindingContext is ViewModel vm)
            {
                vm.OnSizeChanged(sender as VisualElement);
            }
        }
    }
}
