/*
 * One purchase order line: the transfer and product ids, an optional package, ordered and actual
 * quantities, cost, lot and three nullable temperature readings. It carries both a DataContract
 * and a sqlite-net Table attribute, so the same object is serialized and stored in the
 * PurchaseOrderDetail table. Unread temperatures stay null rather than 0.
 */
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    [DataContract]
    [Table("PurchaseOrderDetail")]
    public class PurchaseOrderDetailModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int InvTransferId { get; set; }
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public int? ProductPackageId { get; set; }
        [DataMember]
        public int? OrderQty { get; set; }
        [DataMember]
        public int? Qty { get; set; }
        [DataMember]
        public decimal? Cost { get; set; }
        [DataMember]
        public int? EachQty { get; set; }
        [DataMember]
        public string ProductLot { get; set; }
        [DataMember]
        public decimal? ProductTemp { get; set; }
        [DataMember]
        public decimal? ProductReceivedTemp { get; set; }
        [DataMember]
        public decimal? ProductInterimTemp { get; set; }
    }
}
