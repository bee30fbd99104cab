/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MicromarketInventorySelectionView : ContentView
    {
        public MicromarketInventorySelectionView()
        {
            // Builds the elements declared in the XAML, so none exist until this call returns.
            InitializeComponent();
        }
    }
}
