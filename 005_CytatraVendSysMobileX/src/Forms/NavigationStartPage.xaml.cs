/*
 * A navigation page built from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationStartPage:Xamarin.Forms.NavigationPage {

        public NavigationStartPage() { 
            // Builds the XAML-defined content into this page.
            InitializeComponent();
        }
    }
}
