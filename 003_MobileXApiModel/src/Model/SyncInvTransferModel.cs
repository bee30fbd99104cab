using System;
using System.Linq;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this model represents 
    /// an invoice, delivery, or other transaction.
    /// </summary>
    [DataContract]
    public class SyncInvTransferModel
    {
        /// <summary>
        /// The transaction id.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Transaction date.
        /// </summary>
        [DataMember]
        public DateTime TransferDate { get; set; }

        /// <summary>
        /// Transaction type.
        /// </summary>
        [DataMember]
        public int TransferTypeId { get; set; }

        /// <summary>
        /// Transaction status.
        /// </summary>
        [DataMember]
        public int TransferStatusId { get; set; }

        /// <summary>
        /// Supplier id, if any.
        /// </summary>
        [DataMember]
        public Nullable<int> SupplierId { get; set; }

        /// <summary>
        /// Source warehouse for warehouse transfers.
        /// </summary>
        [DataMember]
        public Nullable<int> Source_WarehouseId { get; set; }

        /// <summary>
        /// Destination warehouse for warehouse transfers.
        /// </summary>
        [DataMember]
        public Nullable<int> Dest_WarehouseId { get; set; }

        /// <summary>
        /// Source route, which is also known as
        /// the route with the product details.
        /// </summary>
        [DataMember]
        public Nullable<int> Source_RouteId { get; set; }

        /// <summary>
        /// Destination route for inter-route transfers.
        /// </summary>
        [DataMember]
        public Nullable<int> Dest_RouteId { get; set; }

        /// <summary>
        /// Delivery date, if different from transaction date.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> DeliveryDate { get; set; }

        /// <summary>
        /// Any special delivery instructions.
        /// </summary>
        [DataMember]
        public string DeliveryInstructions { get; set; }

        /// <summary>
        /// Order id (if any).
        /// </summary>
        [DataMember]
        public Nullable<int> OrderId { get; set; }

        /// <summary>
        /// The invoice number. Most workflows will generate this number
        /// upon transaction completion.
        /// </summary>
        [DataMember]
        public string InvoiceNumber { get; set; }
        
        /// <summary>
        /// Check number for collect-on-delivery transactions.
        /// </summary>
        [DataMember]
        public string CheckNumber { get; set; }
        
        /// <summary>
        /// Accounting period, which is typically the transaction month.
        /// </summary>
        [DataMember]
        public Nullable<int> PeriodId { get; set; }

        /// <summary>
        /// Customer account id, if any.
        /// </summary>
        [DataMember]
        public Nullable<int> AccountId { get; set; }
        
        /// <summary>
        /// ID of the G/L code to use for this transaction.
        /// </summary>
        [DataMember]
        public Nullable<int> InvGLCodeId { get; set; }

        /// <summary>
        /// Signature image data.
        /// </summary>
        [DataMember]
        public byte[] Signature { get; set; }

        /// <summary>
        /// Distinguishes received and unpaid payments.
        /// </summary>
        [DataMember]
        public bool PaymentReceived { get; set; }

        /// <summary>
        /// Transaction line item details.
        /// </summary>
        [DataMember]
        public SyncInvTransferDetailModel[] Details { get; set; }
        
        /// <summary>
        /// Free-text notes sent along with the transaction.
        /// </summary>
        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string PONumber { get; set; }

        /// <summary>
        /// Nullable, so a record that has not yet been created on the server can omit it.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> DateCreated { get; set; }

        /// <summary>
        /// For "move product" transactions, this
        /// is the source section.
        /// </summary>
        [DataMember]
        public Nullable<int> Source_SectionId { get; set; }

        /// <summary>
        /// For "move product" transactions, this
        /// is the destination section.
        /// </summary>
        [DataMember]
        public Nullable<int> Dest_SectionId { get; set; }

        /// <summary>
        /// Driver signature name, usually the first half of FirstName - LastName.
        /// </summary>
        [DataMember]
        public string SignatureName { get; set; }

        /// <summary>
        /// Details about the status and
        /// variety of food being shipped.
        /// </summary>
        [DataMember]
        public SyncFoodProductModel[] FoodProducts { get; set; }

        /// <summary>
        /// Account name.
        /// </summary>
        [DataMember]
        public string AccountName { get; set; }

        /// <summary>
        /// Account number.
        /// </summary>
        [DataMember]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Account location.
        /// </summary>
        [DataMember]
        public Nullable<int> LocationId { get; set; }

        /// <summary>
        /// Account bill to name.
        /// </summary>
        [DataMember]
        public string AccountBillToName { get; set; }

        /// <summary>
        /// Account bill to address line 1.
        /// </summary>
        [DataMember]
        public string AccountBillToAddress1 { get; set; }

        /// <summary>
        /// Account bill to address line 2.
        /// </summary>
        [DataMember]
        public string AccountBillToAddress2 { get; set; }

        /// <summary>
        /// Account bill to address line 3.
        /// </summary>
        [DataMember]
        public string AccountBillToCityStateZip { get; set; }

        /// <summary>
        /// Account shipping address line 1.
        /// </summary>
        [DataMember]
        public string AccountAddress1 { get; set; }

        /// <summary>
        /// Account shipping address line 2.
        /// </summary>
        [DataMember]
        public string AccountAddress2 { get; set; }

        /// <summary>
        /// Account shipping address line 3.
        /// </summary>
        [DataMember]
        public string AccountCityStateZip { get; set; }

        /// <summary>
        /// Total sales tax.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SalesTaxTotal { get; set; }

        /// <summary>
        /// Total sales amount, including
        /// sales tax.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SalesTotal { get; set; }
        
        /// <summary>
        /// Driver name as sent with the transaction, kept apart from SignatureName.
        /// </summary>
        [DataMember]
        public string DriverName { get; set; }
        
        /// <summary>
        /// Together with the flag below, decides whether the driver is e-mailed the sales order or
        /// the invoice.
        /// </summary>
        [DataMember]
     	public bool EmailDriverSalesOrder { get; set; }

        [DataMember]
        public bool EmailDriverSalesInvoice { get; set; }

        /// <summary>
        /// Reply-to addresses for those e-mails. They are plain strings, and null leaves them
        /// unset.
        /// </summary>
        [DataMember]
        public string SalesOrderReplyEmail { get; set; }

        [DataMember]
        public string SalesInvoiceReplyEmail { get; set; }

     	/// <summary>
     	/// The recipient lists are single strings rather than arrays, so any separator format is a
     	/// contract with the server.
     	/// </summary>
     	[DataMember]
     	public string OCSInvoiceEmailRecipients { get; set; }
     	
     	[DataMember]
     	public string OCSDeliveryNoteEmailRecipients { get; set; }
     	
     	/// <summary>
     	/// Null means no delivery charge is set, as distinct from a charge of 0.
     	/// </summary>
     	[DataMember]
     	public Nullable<decimal> DeliveryCharge { get; set; }
     	
     	/// <summary>
     	/// Not nullable, so an account with no minimum order sends 0.
     	/// </summary>
     	[DataMember]
     	public decimal MinimumOrderValue { get; set; }

     	/// <summary>
     	/// When true, the delivery charge is waived once the order reaches MinimumOrderValue. For
     	/// example, with a minimum of 50 and an order of 60, no delivery charge applies.
     	/// </summary>
     	[DataMember]
     	public bool NoDeliveryChargeForMinimum { get; set; }
     	
     	[DataMember]
     	public Nullable<int> SupplierAccountId { get; set; }
     	
     	/// <summary>
     	/// Metadata about various G/L codes used during this transaction.
     	/// </summary>
     	[DataMember]
     	public SyncInvGLInformation[] InvGLInformation { get; set; }
     	
     	[DataMember]
     	public Nullable<int> InvTransferCategoryId { get; set; }
     	
     	[DataMember]
     	public Nullable<int> FoodProductionLineId { get; set; }
     	
     	[DataMember]
     	public Nullable<DateTime> ProductionDate { get; set; }
     	
     	[DataMember]
     	public bool EmailDeliverySlip { get; set; }
     	
     	/// <summary>
     	/// The partial and recount flags below are independent booleans. Nothing in this class
     	/// stops both from being true at once.
     	/// </summary>
     	[DataMember]
        public bool IsPartialInventory { get; set; }

        [DataMember]
        public bool IsRecountInventory { get; set; }

        /// <summary>
        /// Nullable payment method identifier. Null when no payment was taken.
        /// </summary>
        [DataMember]
     	public Nullable<int> PaymentBy { get; set; }
     	
     	/// <summary>
     	/// Nullable amount. Null means nothing was recorded, which differs from a received amount
     	/// of 0.
     	/// </summary>
     	[DataMember]
        public Nullable<decimal> AmountRecieved { get; set; }

        [DataMember]
     	public string ArProcessNote { get; set; }
     	
     	/// <summary>
     	/// Text identifier created on the device, so records made offline can be matched back after
     	/// sync.
     	/// </summary>
     	[DataMember]
        public string MobileDeviceRecordId { get; set; }

        /// <summary>
        /// Not nullable, so an unset inventory type arrives as 0.
        /// </summary>
        [DataMember]
     	public int InventoryTypeId { get; set; }

        /// <summary>
        /// When this is true, the value in InvoiceNumber was updated to be the actual
        /// invoice number. 
        /// </summary>
        [DataMember]
     	public bool InvoiceNumberUpdated { get; set; }

        /// <summary>
        /// Determines if this model's sync member variables 
        /// were changed to accommodate running out of sync 
        /// time. For example, non-critical items like delivery 
        /// photos may be left out. 
        /// </summary>
        [DataMember]
        public bool SyncingTimedOut { get; set; }

        /// <summary>
        /// Determines if this model is configured to include a 
        /// delivery photo in transaction invoice and delivery 
        /// note emails. 
        /// </summary>
        [DataMember]
        public bool IncludeDeliveryPhotoInSalesInvoiceEmails { get; set; }

        /// <summary>
        /// The optional delivery photo for the transaction 
        /// invoice and delivery note emails. 
        /// </summary>
        [DataMember]
        public byte[] SalesInvoiceDeliveryPhoto { get; set; }
    }
}
