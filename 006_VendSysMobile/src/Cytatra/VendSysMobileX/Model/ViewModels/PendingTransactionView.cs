/*
 * Pairs an inventory transfer id with its status and description for display.
 */
namespace Cytatra.VendsysMobileX.Model.ViewModels
{
    public class PendingTransactionView
    {
        public int InvTransferId { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
    }
}
