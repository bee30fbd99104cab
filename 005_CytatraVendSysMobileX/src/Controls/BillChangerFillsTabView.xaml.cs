using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// This is a content view class for the UI of the Bill Changer Fills 
    /// Widget Control.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BillChangerFillsTabView : ContentView
    {
        /// <summary>
        /// No argument constructor.
        /// </summary>
        public BillChangerFillsTabView()
        {
            // Builds the XAML layout; no BindingContext is set here, so the bindings use the one
            // inherited from the parent.
            InitializeComponent();
        }
    }
}
