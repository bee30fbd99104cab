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

        async void OnProductTapped(object sender, ItemTappedEventArgs e)
        {
            if (BindingContext is InvTransferViewModel vm && e.Item is ProductWithPackageModel product)
            {
                await vm.AddProduct(product);
            }
        }
    }
}
