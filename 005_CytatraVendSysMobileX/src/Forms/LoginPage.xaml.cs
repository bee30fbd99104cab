/*
 * Code-behind for the sign-in page: each time it appears it hands itself to the LoginViewModel in
 * its binding context and lets that view model react, and it forwards warehouse-label taps to the
 * same view model.
 */
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Model;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        /// <summary>
        /// Page for signing in; the XAML gives it a new LoginViewModel.
        /// </summary>
        public LoginPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            var viewModel = (LoginViewModel)BindingContext;
            // Page is assigned first, so it is already set when OnPageAppearing runs.
            viewModel.Page = this;
            viewModel.OnPageAppearing();
        }

        private async void SelectedWarehouseLabel_Tapped(object sender, System.EventArgs e)
        {
            await ((LoginViewModel)BindingContext).OnWarehousePickerLabelTapped();
        }
    }
}
