using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class InvTransferPage : ContentPage
    {
    }
}
