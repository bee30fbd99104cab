/*
 * Reusable view whose content is declared in XAML compiled at build time; the code-behind only
 * loads it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NetworkOffline : ContentView
    {
        public NetworkOffline()
        {
            // Builds the XAML-declared elements; without it the view stays empty.
            InitializeComponent();
        }
    }
}
