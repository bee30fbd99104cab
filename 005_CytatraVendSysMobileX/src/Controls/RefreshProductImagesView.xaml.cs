/*
 * Code-behind for a content view whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RefreshProductImagesView : ContentView
    {
		public RefreshProductImagesView()
		{
			// Loads the XAML-declared children into this view.
			InitializeComponent();
		}
    }
}
