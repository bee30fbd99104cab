/*
 * A Xamarin.Forms content view whose layout is declared entirely in its paired XAML, compiled at
 * build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceMachinesIconsView : ContentView
    {
        public ServiceMachinesIconsView()
        {
            // Builds the XAML-declared children; named elements stay null until this call
            // completes.
            InitializeComponent();
        }

    }
}
