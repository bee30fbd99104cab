using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class stores information about 
    /// a line item in a transaction. The data is typically 
    /// about a single product.
    /// </summary>
    [DataContract]
    public class SyncInvTransferDetailModel
    {
        /// <summary>
        /// The primary key of the item. 
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// The ID of the transaction this item belongs to.
        /// This is the Id member of the transaction's 
        /// SyncInvTransferModel instance. 
        /// </summary>
        [DataMember]
        public int InvTransferId { get; set; }

        /// <summary>
        /// The ID of the product for this instance. 
        /// </summary>
        [DataMember]
        public int ProductId { get; set; }

        /// <summary>
        /// The ID of the Product package, which defines 
        /// the way the product is sold. 
        /// </summary>
        [DataMember]
        public Nullable<int> ProductPackageId { get; set; }

        /// <summary>
        /// The number of unit products in this product's 
        /// package. 
        /// </summary>
        [DataMember]
        public Nullable<int> PackageUnits { get; set; }

        /// <summary>
        /// Warehouse-side package for this line. It can differ from ProductPackageId.
        /// </summary>
        [DataMember]
        public Nullable<int> WarehouseProductPackageId { get; set; }

        /// <summary>
        /// Unit count of the warehouse package. For example, 24 here against a PackageUnits of 6
        /// means one warehouse package fills 4 sale packages.
        /// </summary>
        [DataMember]
        public Nullable<int> WarehouseProductPackageUnits { get; set; }

        /// <summary>
        /// The quantity of packages that were ordered 
        /// rather than delivered. 
        /// </summary>
        [DataMember]
        public Nullable<int> OrderQty { get; set; }

        /// <summary>
        /// The package quantity that was picked and delivered. 
        /// </summary>
        [DataMember]
        public Nullable<int> Qty { get; set; }

        /// <summary>
        /// External cost of the product. 
        /// </summary>
        [DataMember]
        public Nullable<decimal> ExtCost { get; set; }

        /// <summary>
        /// The number of single units sold. When 2, a 
        /// deluxe package, like 2 boxes, was sold. 
        /// </summary>
        [DataMember]
        public Nullable<int> EachQty { get; set; }

        /// <summary>
        /// Text copied into the line, so it can be shown without a product lookup.
        /// </summary>
        [DataMember]
        public string ProductDescription { get; set; }

        /// <summary>
        /// Package price. EachPrice below is the single-unit price.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Price { get; set; }

        [DataMember]
        public string ProductNumber { get; set; }

        [DataMember]
        public Nullable<decimal> EachPrice { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ProductLot { get; set; }

        /// <summary>
        /// Nullable decimal, so null means no temperature was recorded.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ProductTemp { get; set; }

        /// <summary>
        /// Nullable link to the recipe product used in food production.
        /// </summary>
        [DataMember]
        public Nullable<int> Recipe_ProductId { get; set; }

        [DataMember]
        public Nullable<int> FoodProductionLineId { get; set; }

        /// <summary>
        /// Lines marked true are kept out of any discount applied to the transaction.
        /// </summary>
        [DataMember]
        public bool NotDiscountable { get; set; }

        /// <summary>
        /// Marks a returned deposit line, as opposed to a sale.
        /// </summary>
        [DataMember]
        public bool IsDepositReturn { get; set; }

        /// <summary>
        /// Device-generated identifier that lets lines created offline be matched back after sync.
        /// </summary>
        [DataMember]
        public string MobileDeviceRecordId { get; set; }

        /// <summary>
        /// Gives the display or processing order of lines, independent of Id.
        /// </summary>
        [DataMember]
        public int ItemOrder { get; set; }
    }
}
