/*
 * A page that takes its view model from App.Locator on each appearance and disposes it on
 * disappearance, refreshes serial devices and starts a Bluetooth connection on Android, and passes
 * size changes to the view model.
 */
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class DexTestPage : ContentPage
    {
        public DexTestPage()
        {
            InitializeComponent();
            Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, true);
            DebugInfo.WriteInfoLine("DexTestPage constructor, setting BindingContext...", true);
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
        }

        protected override void OnDisappearing()
        {
            (BindingContext as DexTestViewModel).Dispose();
            base.OnDisappearing();
        }
        protected override async void OnAppearing()
        {
            // Set on every appearance rather than in the constructor, which pairs with the Dispose
            // call in OnDisappearing.
            BindingContext = App.Locator.DexTestViewModel;
            base.OnAppearing();
            if (Device.RuntimePlatform == Device.Android)
            {
                // A null service is skipped, and the serial refresh finishes before the Bluetooth
                // connect begins.
                if(Depends.SerialCable != null)
                {
                    await Depends.SerialCable.RefreshDevicesAsync();
                }
                if(Depends.Bluetooth != null)
                {
                    await Depends.Bluetooth.ConnectAsync("1234", false);
                }
            }

        }

        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            // If BindingContext is unset or not a ViewModel, the cast gives null and the size
            // change is ignored.
            var vm = BindingContext as ViewModel;
            if(vm != null)
            {
                vm.OnSizeChanged(sender as Xamarin.Forms.VisualElement);
            }
        }
    }
}
