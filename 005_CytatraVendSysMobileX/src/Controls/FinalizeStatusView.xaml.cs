/*
 * Content view that loads its compiled XAML and exposes two of its named elements through
 * read-only properties.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FinalizeStatusView: ContentView {
		
		public FinalizeStatusView ()
		{
			InitializeComponent ();
		}
		/// <summary>
		/// Returns the XAML-named element, which InitializeComponent assigns during construction.
		/// </summary>
		public StackLayout StatusStackLayout => SyncStatusLayout;
		public ScrollView StatusScrollView => SyncStatusScroll;
	}
}
