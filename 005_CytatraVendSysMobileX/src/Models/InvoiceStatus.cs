using VendSysMobile.DomainModel;

namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// The TransferStatusId values of OCS sales transactions: an order is closed once invoiced or
    /// backordered, and a voided transaction is cancelled.
    /// </summary>
    public enum InvoiceStatus
    {
        Closed = (int)TransferStatus.Confirmed,
        Cancelled = (int)TransferStatus.Deleted
    }
}
