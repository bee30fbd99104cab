/*
 * Code-behind for a compiled XAML content view; construction just loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BusyIndicator : ContentView
	{
		public BusyIndicator ()
		{
			InitializeComponent ();
		}
	}
}
