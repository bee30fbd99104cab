/*
 * Code-behind for a XAML-compiled content view; all layout comes from its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.CydaZa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceMachinesIconsView : ContentView
    {
        public ServiceMachinesIconsView()
        {
            // Builds the controls declared in markup, so later code touching them must follow
            // this.
            InitializeComponent();
        }
    }
}
