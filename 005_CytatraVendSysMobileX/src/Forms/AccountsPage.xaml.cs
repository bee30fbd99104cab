/*
 * Code-behind for an accounts page that takes its view model from App.Locator and forwards page
 * lifecycle and size events to it. The constructor calls ClearAccountsViewModel before reading and
 * binding AccountsViewModel; appearing and disappearing then reach OnPageAppearing and
 * OnPageDisappearing, with exceptions logged rather than rethrown.
 */
using System;

using Xamarin.Forms;
using Cytatra.VendSysMobileX.ViewModels;
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using VisualElement = Xamarin.Forms.VisualElement;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class AccountsPage : ContentPage
    {
        public AccountsPage ()
        {
            InitializeComponent();
            // On iOS, content is laid out inside the safe area, clear of notch and status bar
            // regions.
            this.On<iOS>().SetUseSafeArea(true);
            App.Locator.ClearAccountsViewModel();
            BindingContext = App.Locator.AccountsViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                if (BindingContext != null)
                {
                    (BindingContext as AccountsViewModel).OnPageAppearing();
                }
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("AccountsPage OnAppearing error: " + ex.ToString(), false);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            
            // The disappearing call is queued on the main thread, so it runs after this override
            // returns rather than inline.
            Device.BeginInvokeOnMainThread(delegate {
                try
                {
                    if (BindingContext != null)
                    {
                        (BindingContext as AccountsViewModel).OnPageDisappearing();
                    }
                }
                catch (Exception ex)
                {
                    DebugInfo.WriteErrorLine("AccountsPage OnDisappearing error: " + ex.ToString(), false);
                }
            });
        }

        protected override bool OnBackButtonPressed()
        {                   
            DebugInfo.WriteInfoLine("Hardware back button pressed in Accounts", true);
            return base.OnBackButtonPressed();
        }

        void ContentPage_SizeChanged(object sender, System.EventArgs e)
        {
            // Casting to the ViewModel base type lets any derived view model receive the resized
            // element; a null or unrelated context is skipped.
            ViewModel vm = BindingContext as ViewModel;

            if (vm != null)
            {
                vm.OnSizeChanged(sender as VisualElement);
            }            
        }
    }
}
