using MobileXApiModel.Model;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// A purchase order row of the purchase invoice choice: the order, its supplier and item
    /// count, and once an invoice is made from it, that invoice.
    /// </summary>
    public class PurchaseOrderDisplay
    {
        public PurchaseOrderModel PurchaseOrder { get; set; }
        public string DisplayString { get; set; }
        public string ItemCount { get; set; }
        public string InvoiceDisplayString { get; set; }
        public bool Confirmed { get; set; }

        public GridLength DisplayStringRowHeight => string.IsNullOrEmpty(DisplayString) ? new GridLength(0) : GridLength.Auto;
        public GridLength ConfirmedRowHeight => Confirmed ? GridLength.Auto : new GridLength(0);
        public Color BackgroundColor => Confirmed ? (Color)Application.Current.Resources["PaleGreenBkg"] : Color.White;
    }
}
