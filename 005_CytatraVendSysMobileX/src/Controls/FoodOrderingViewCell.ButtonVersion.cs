/*
 * Code-behind for a XAML-compiled list cell built on ExtendedViewCell; its constructor loads the
 * cell's markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Cytatra.VendSysMobileX.Core;
using Cytatra.VendSysMobileX.Core.Mvvm;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FoodOrderingViewCell : ExtendedViewCell
    {
        public FoodOrderingViewCell()
        {
            // Builds the cell's child views from its XAML; without this call the cell shows no
            // content.
            InitializeComponent();
        }
    }
}
