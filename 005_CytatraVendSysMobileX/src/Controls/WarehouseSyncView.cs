using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// The synchronize area of the warehouse menu page.
    /// </summary>
    public class WarehouseSyncView : ContentView
    {
    }
}
