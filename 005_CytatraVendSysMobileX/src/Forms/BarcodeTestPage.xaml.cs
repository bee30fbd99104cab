/*
 * A Xamarin.Forms page that hides its navigation bar, keeps content inside the iOS safe area and
 * binds to a view model taken from App.Locator. Appearing and disappearing are passed to that view
 * model on the main thread, and size changes go to the binding context.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Cytatra.VendSysMobileX.ViewModels;

namespace Cytatra.VendSysMobileX.Forms
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BarcodeTestPage : ContentPage
	{
		//-----------------------------------------------------------------
		private BarcodeTestViewModel viewModel;

		//-----------------------------------------------------------------
		public BarcodeTestPage()
		{
			InitializeComponent();

			Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);

			On<iOS>().SetUseSafeArea(true);

			// Kept in a field, so the lifecycle handlers still reach this view model if
			// BindingContext is replaced later.
			viewModel = App.Locator.BarcodeTestViewModel;
			BindingContext = viewModel;
		}


		//-----------------------------------------------------------------
		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Runs the view model's handler on the main thread.
			Device.BeginInvokeOnMainThread(() =>
			{
				viewModel.OnPageAppearing();
			});
		}


		//-----------------------------------------------------------------
		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			Device.BeginInvokeOnMainThread(() =>
			{
				viewModel.OnPageDisappearing();
			});
		}

		//-----------------------------------------------------------------
		private void ContentPage_SizeChanged(object sender, System.EventArgs e)
		{
			var container = this.BindingContext as ViewModel;
			// If the binding context is not a ViewModel, nothing is called; a sender that is not a
			// VisualElement is passed as null.
			container?.OnSizeChanged(sender as Xamarin.Forms.VisualElement);
		}
	}
}
