/*
 * Code-behind for a XAML-defined cell whose markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FoodOrderingViewCell : ExtendedViewCell
    {
        public FoodOrderingViewCell()
        {
            // Builds the views declared in the cell's XAML.
            InitializeComponent();
        }
    }
}
