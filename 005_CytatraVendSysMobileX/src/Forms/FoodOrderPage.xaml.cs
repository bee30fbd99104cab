/*
 * Binds the page to the shared FoodOrderViewModel from App.Locator and lets that view model
 * refresh each time the page appears.
 */
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    /// <summary>
    /// The route's food orders, and the order being edited.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FoodOrderPage : ContentPage
    {
        public FoodOrderPage()
        {
            InitializeComponent();
            BindingContext = App.Locator.FoodOrderViewModel;
        }

        protected override void OnAppearing()
        {
            // The as cast with ?. skips the refresh when the binding context is not a
            // FoodOrderViewModel.
            base.OnAppearing();
            (BindingContext as FoodOrderViewModel)?.OnAppearing();
        }
    }
}
