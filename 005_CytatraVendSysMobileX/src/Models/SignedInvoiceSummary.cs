/*
 * A summary row for a signed invoice: the transfer id, account and location text, and decimal tax
 * and total amounts.
 */
namespace Cytatra.VendSysMobileX.Models
{
  public class SignedInvoiceSummary
  {
    public int InvTransferId { get; set; }
    public string AccountName { get; set; }
    public string LocationDesc { get; set; }
    public decimal SalesTax { get; set; }
    public decimal SalesTotal { get; set; }
  }
}
