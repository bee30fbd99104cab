/*
 * Code-behind that shows the page inside the iOS safe area without a navigation bar, binds it to
 * the print inventory reports view model from App.Locator, and passes page size changes to that
 * view model.
 */
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
	// Learn more about making custom code visible in the Xamarin.Forms previewer
	// by visiting https://aka.ms/xamarinforms-previewer
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PrintInventoryReportsPage : ContentPage
	{
		public PrintInventoryReportsPage ()
		{
			InitializeComponent();
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(this.On<Xamarin.Forms.PlatformConfiguration.iOS>(), true);
            NavigationPage.SetHasNavigationBar(this, false);
            this.BindingContext = App.Locator.PrintInventoryReportsViewModel;
        }

        private void ContentPage_SizeChanged(object sender, System.EventArgs e)
        {
            // Size changes are passed on only when the binding context is a ViewModel; a null or
            // other context is ignored, and a sender that is not a VisualElement arrives as null.
            if (this.BindingContext is ViewModel vm)
            {
                vm.OnSizeChanged(sender as VisualElement);
            }
        }
    }
}
