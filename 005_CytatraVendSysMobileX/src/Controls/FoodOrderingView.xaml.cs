/*
 * Wraps a XAML-defined Syncfusion list of food order items and lets callers scroll it so a chosen
 * item comes into view.
 */
using MobileXApiModel.Model;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FoodOrderingView : ContentView
    {
        public FoodOrderingView()
        {
            InitializeComponent();
        }

        public void ScrollToElement(FoodOrderItemModel element)
        {
            try
            {
                // Centers the item in the list and jumps there without animation.
                FoodOrderItemsList.ScrollTo(element, Syncfusion.ListView.XForms.ScrollToPosition.Center, false);
            }
            catch (System.Exception ex)
            {
                // Any scrolling exception is written to the debug log and not rethrown.
                Helpers.DebugInfo.WriteErrorLine(
                    $"FoodOrderingView ScrollToElement error: {ex.ToString()}", false);
            }
        }
    }
}
