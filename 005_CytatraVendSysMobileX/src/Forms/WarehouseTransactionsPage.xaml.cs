using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    /// <summary>
    /// The warehouse transactions screen, bound to the shared WarehouseTransactionsViewModel.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WarehouseTransactionsPage : ContentPage
    {
        public WarehouseTransactionsPage()
        {
            InitializeComponent();
            BindingContext = App.Locator.WarehouseTransactionsViewModel;
        }
    }
}
