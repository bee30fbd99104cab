/*
 * Pairs an account name with its invoice notes text for settlement display.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class SettlementInvoiceNotesView
    {
        public string AccountName
        {
            get;
            set;
        }

        public string Notes
        {
            get;
            set;
        }
    }
}
