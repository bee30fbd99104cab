using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// The purchase invoices screen: it shows the choice of order, supplier or saved invoice in
    /// the page's main content, made afresh each time the page appears so the lists are current.
    /// </summary>
    public class PurchaseInvoiceViewModel : ViewModel
    {
        public PurchaseInvoicePage Page { get; set; }

        public string PurchaseInvoiceHeader => "Purchase Invoices";

        public void OnAppearing()
        {
            Utility.SaveMethodName($"PurchaseInvoiceViewModel: Function: {Utility.GetMethodName()}");
            Page.MainContent.Children.Clear();
            Page.MainContent.Children.Add(new PurchaseInvoiceChoice());
        }

        public void OnDisappearing()
        {
            Utility.SaveMethodName($"PurchaseInvoiceViewModel: Function: {Utility.GetMethodName()}");
            Page.MainContent.Children.Clear();
        }
    }
}
