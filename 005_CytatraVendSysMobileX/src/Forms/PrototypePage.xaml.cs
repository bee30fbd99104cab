/*
 * Shows a page with no navigation bar, bound to the locator's prototype view model; on each
 * appearance it broadcasts a message on the main thread, and it passes size changes to the view
 * model.
 */
using System;
using static Cytatra.VendSysMobileX.Helpers.MessageTypes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrototypePage : ContentPage
    {
        public PrototypePage()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            InitializeComponent();

            BindingContext = (App.Locator.PrototypeViewModel);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Device.BeginInvokeOnMainThread(() =>
            {
                // Subscribers must register for this message string with the
                // MessageTypes.PrototypePage sender type.
                MessagingCenter.Send(Helpers.MessageTypes.PrototypePage.Instance, "PrototypePage_OnAppearing");
            });
        }

        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            // If the binding context is not a ViewModel, size changes are ignored.
            if (BindingContext is ViewModels.ViewModel vm)
            {
                vm.OnSizeChanged(sender as VisualElement);
            }
        }
    }
}
