/*
 * A Xamarin.Forms content view whose layout comes from build-time compiled XAML, which its
 * constructor loads.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Cytatra.VendSysMobileX.ViewModel;
using Cytatra.VendsysMobileX.ViewModel;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceMachinesIconsView : ContentView
    {


        public ServiceMachinesIconsView()
        {
            // Creates the controls declared in the paired XAML; until this call the view has no
            // content.
            InitializeComponent();
        }
    }
}
