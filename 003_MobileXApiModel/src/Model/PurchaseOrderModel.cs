/*
 * Holds one stock transfer or purchase order record that is serialized as a data contract and
 * stored in the local SQLite table PurchaseOrder. Every member is a plain property, so the class
 * adds no behavior. The endpoints, dates, codes and account links are nullable, so each can be
 * left unset.
 */
using System;
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    [DataContract]
    [Table("PurchaseOrder")]
    public class PurchaseOrderModel
    {
        /// <summary>
        /// Id is marked PrimaryKey without AutoIncrement, so callers must supply it, and inserting
        /// a second row with the same Id fails on the key.
        /// </summary>
        [DataMember]
        [PrimaryKey]
        public int Id { get; set; }

        [DataMember]
        public DateTime TransferDate { get; set; }

        [DataMember]
        public byte TransferTypeId { get; set; }

        [DataMember]
        public byte TransferStatusId { get; set; }

        [DataMember]
        public int? SupplierId { get; set; }
        
        [DataMember]
        public int? Source_WarehouseId { get; set; }

        [DataMember]
        public int? Dest_WarehouseId { get; set; }

        [DataMember]
        public int? Source_RouteId { get; set; }

        [DataMember]
        public int? Dest_RouteId { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public string DeliveryInstructions { get; set; }

        [DataMember]
        public int? OrderId { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }

        [DataMember]
        public string CheckNumber { get; set; }

        [DataMember]
        public int? PeriodId { get; set; }

        [DataMember]
        public int? AccountId { get; set; }

        [DataMember]
        public int? InvGLCodeId { get; set; }

        [DataMember]
        public int? SupplierAccountId { get; set; }
    }
}
