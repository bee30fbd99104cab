/*
 * The warehouse picker, bound to the shared SelectWarehouseViewModel from App.Locator and with no
 * other code.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectWarehousePage : ContentPage
    {
        public SelectWarehousePage()
        {
            InitializeComponent();
            BindingContext = App.Locator.SelectWarehouseViewModel;
        }
    }
}
