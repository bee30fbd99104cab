/*
 * Holds the header of one inventory transfer: date, type and status ids, optional source and
 * destination warehouses, routes and sections, plus payment, invoice, signature and sync fields.
 * The lines live in the Details array. Because Details is ignored by SQLite, a stored row holds
 * only the header. Callers that persist a transfer must store and reload the lines on their own
 * and put the array back after loading. Without a Table attribute, sqlite-net names the table
 * after the class.
 */
using System;

namespace MobileXApiModel.Model
{
    public class InvTransferModel
    {
        public int Id { get ; set ; }
        public DateTime TransferDate { get ; set ; }
        public int TransferTypeId { get ; set ; }
        public int TransferStatusId { get ; set ; }
        public int? SupplierId { get ; set ; }
        public int? Source_WarehouseId { get ; set ; }
        public int? Dest_WarehouseId { get ; set ; }
        public int? Source_RouteId { get ; set ; }
        public int? Dest_RouteId { get ; set ; }
        public DateTime? DeliveryDate { get ; set ; }
        public string DeliveryInstructions { get ; set ; }
        public int? OrderId { get ; set ; }
        public string InvoiceNumber { get ; set ; }
        public string CheckNumber { get ; set ; }
        public int? PeriodId { get ; set ; }
        public int? AccountId { get ; set ; }
        public int? InvGLCodeId { get ; set ; }
        /// <summary>
        /// In sqlite-net, byte[] properties are stored as BLOB columns. The signature and delivery
        /// photo images are therefore written into the same row as the header.
        /// </summary>
        public byte[] SignatureImage { get ; set ; }
        public int? PaymentBy { get ; set ; }
        public decimal? AmountRecieved { get ; set ; }
        public string Notes { get ; set ; }
        public string PONumber { get ; set ; }
        public DateTime? DateCreated { get ; set ; }
        public int? Source_SectionId { get ; set ; }
        public int? Dest_SectionId { get ; set ; }
        public string SignatureName { get ; set ; }
        public bool IsNew { get ; set ; }
        public int? LocationId { get ; set ; }
        public decimal? SalesTax { get ; set ; }
        public decimal? SalesTotal { get ; set ; }
        /// <summary>
        /// SQLite.Ignore keeps sqlite-net from creating a column for this array or reading one
        /// back. A transfer loaded from the local database has Details null until the caller fills
        /// it.
        /// </summary>
        [SQLite.Ignore]
        public InvTransferDetailModel[] Details { get ; set ; }
        public int? InvTransferCategoryId { get ; set ; }
        public bool IsPartialInventory { get ; set ; }
        public bool IsRecountInventory { get ; set ; }
        public int? FoodProductionLineId { get ; set ; }
        public DateTime? ProductionDate { get ; set ; }
        public int? SupplierAccountId { get ; set ; }
        public bool CreatedOnMobile { get ; set ; }
        public bool DriverDeletedDeliveryCharge { get ; set ; }
        public decimal? DriverEditedDeliveryCharge { get ; set ; }
        public string ArProcessNote { get ; set ; }
        public bool InvoiceUsesOrderPrice { get ; set ; }
        public bool InvoiceCreated { get ; set ; }
        /// <summary>
        /// SyncingStarted, SyncingTimedOut and MobileDeviceRecordId are plain fields. Any sync
        /// logic that reads them is outside this class.
        /// </summary>
        public bool SyncingStarted { get ; set ; }
        public string MobileDeviceRecordId { get ; set ; }
        public bool SyncingTimedOut { get ; set ; }
        public bool IncludeDeliveryPhotoInSalesInvoiceEmails { get ; set ; }
        public byte[] SalesInvoiceDeliveryPhoto { get ; set ; }
    }
}
