using VendSysMobile.Contracts.Incoming;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// A local id and the id the server gave the same record during a synchronize.
    /// </summary>
    public class IdMappingModel : IdMapping
    {
    }

    /// <summary>
    /// An inventory transfer's new id, with the invoice number the server assigned to it.
    /// </summary>
    public class InvTransferIdMappingModel : IdMappingModel
    {
        public string NewInvoiceNumber { get; set; }
    }
}
