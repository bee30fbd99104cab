using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    /// <summary>
    /// The route's service call page, bound to a ServiceCallViewModel.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceCallPage : ContentPage
    {
        public ServiceCallPage()
        {
            InitializeComponent();
            BindingContext = App.Locator.ServiceCallViewModel;
        }
    }
}
