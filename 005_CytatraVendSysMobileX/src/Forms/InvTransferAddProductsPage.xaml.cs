using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.ViewModels;
using VendSysMobile.DomainModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    /// <summary>
    /// Lists the products that can go on the transfer of the InvTransferViewModel it is bound to;
    /// each tap adds one of the product to it.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvTransferAddProductsPage : ContentPage
    {
        public InvTransferAddProductsPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (Depends.BarcodeScanner is IBarcodeScanner scanner)
            {
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                scanner.BarcodeScanned += Scanner_BarcodeScanned;
                scanner.Open();
            }
        }

        protected override void OnDisappearing()
        {
            if (Depends.BarcodeScanner is IBarcodeScanner scanner)
            {
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                scanner.Close();
            }
            base.OnDisappearing();
        }

        /// <summary>
        /// A scanned product is added as a tapped one is.
        /// </summary>
        async void Scanner_BarcodeScanned(object sender, BarcodeScanEventArgs e)
        {
            if (e.EventHandled || !(BindingContext is InvTransferViewModel vm))
                return;
            e.EventHandled = true;
            await vm.AddScannedProduct(e.Barcode);
        }

        async void OnProductTapped(object sender, ItemTappedEventArgs e)
        {
            if (BindingContext is InvTransferViewModel vm && e.Item is ProductWithPackageModel product)
            {
                await vm.AddProduct(product);
            }
        }
    }
}
