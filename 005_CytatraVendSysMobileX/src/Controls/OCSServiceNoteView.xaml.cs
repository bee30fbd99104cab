/*
 * Code-behind for a XAML-compiled reusable view, whose layout comes from its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Cytatra.VendSysMobileX.Model;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OCSServiceNoteView : ContentView
    {
		public OCSServiceNoteView ()
		{
			// Creates the controls declared in the XAML, which do not exist until this runs.
			InitializeComponent ();
		}
    }
}
