using System;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    /// <summary>
    /// The OCS sales invoice, order or credit screen.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SalesTransactionPage : ContentPage
    {
        private readonly SalesTransactionViewModel vm;

        public SalesTransactionPage()
        {
            InitializeComponent();
            vm = App.Locator.SalesTransactionViewModel;
            vm.View = this;
            BindingContext = vm;
        }

        /// <summary>
        /// The transaction is loaded when the page first shows. Coming back from the picker,
        /// scanner or signature page keeps the rows as they are.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (!vm.suppressOnAppearing)
            {
                vm.LoadSalesTransactionPage();
            }
        }

        private void RemoveRow_Clicked(object sender, EventArgs e)
        {
            vm.OnProductSelectedAsync(((BindableObject)sender).BindingContext);
        }
    }
}
