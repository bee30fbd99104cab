/*
 * Binds this page to a view model from App.Locator, enables iOS safe-area layout, posts a message
 * on the main thread when the page disappears, and passes size changes to the view model.
 */
using static Cytatra.VendSysMobileX.Helpers.MessageTypes;
using Xamarin.Forms;
using System;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProcessCommsDeviceNumberPage : ContentPage
	{
		public ProcessCommsDeviceNumberPage ()
		{
			InitializeComponent();
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<iOS>(), true);
            BindingContext = App.Locator.ProcessCommsDeviceNumberViewModel;
		}

		#region Event Methods

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			// Subscribers match on this exact message string, so renaming it stops their handlers
			// from running.
			Device.BeginInvokeOnMainThread(() => MessagingCenter.Send(Helpers.MessageTypes.ProcessCommsDeviceNumberPage.Instance, "ProcessCommsDeviceNumber_OnDisappearing"));
		}
        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            // If the binding context is not a ViewModels.ViewModel, the cast gives null and the
            // size change is ignored.
            var customViewModel = BindingContext as ViewModels.ViewModel;
            customViewModel?.OnSizeChanged(sender as Xamarin.Forms.VisualElement);
        }
        #endregion
    }
}
