using MobileXApiModel.Model;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// A purchase invoice saved on the device, as a row of the purchase invoice choice.
    /// </summary>
    public class PurchaseInvoiceDisplay
    {
        public InvTransferModel PurchaseInvoice { get; set; }
        public string DisplayString { get; set; }
        public string ItemCount { get; set; }
        public string InvoiceDisplayString { get; set; }
        public bool Confirmed { get; set; }

        public Color BackgroundColor => Confirmed ? (Color)Application.Current.Resources["PaleGreenBkg"] : Color.White;
    }
}
