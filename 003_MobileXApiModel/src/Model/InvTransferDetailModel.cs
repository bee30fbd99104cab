/*
 * Holds one line of an inventory transfer: the product and package, ordered and actual quantities,
 * cost and price, lot and temperature, plus flags marking deposit, refund, bonus and kit lines.
 * Most numbers are nullable, so "not entered" (null) stays distinct from an entered zero.
 * QtyOrdered is a non-nullable int beside the nullable OrderQty, so it reads 0 when never set.
 */
namespace MobileXApiModel.Model
{
    public class InvTransferDetailModel
    {
        public int Id { get ; set ; }
        public int InvTransferId { get ; set ; }
        public int ProductId { get ; set ; }
        public int? ProductPackageId { get ; set ; }
        public int? OrderQty { get ; set ; }
        public int? Qty { get ; set ; }
        public decimal? Cost { get ; set ; }
        public int? EachQty { get ; set ; }
        public decimal? Price { get ; set ; }
        public bool PriceOverride { get ; set ; }
        public string Description { get ; set ; }
        public bool IsDeposit { get ; set ; }
        public bool IsRefund { get ; set ; }
        public bool IsBonus { get ; set ; }
        public int? OrderIndex { get ; set ; }
        public string ProductLot { get ; set ; }
        public decimal? ProductTemp { get ; set ; }
        public int? Recipe_ProductId { get ; set ; }
        public int? FoodProductionLineId { get ; set ; }
        public bool NotDiscountable { get ; set ; }
        public int QtyOrdered { get ; set ; }
        public int? InvGlCodeTypeId { get ; set ; }
        public int? RefundId { get ; set ; }
        public bool IsKitContent { get ; set ; }
        public bool IsSellKit { get ; set ; }

        /// <summary>
        /// ProductDescription, ProductNumber, ViewRowId and MobileDeviceRecordId sit apart from the
        /// line data above. They travel with every line object just like the other properties.
        /// </summary>
        public string ProductDescription { get ; set ; }
        public string ProductNumber { get ; set ; }
        public int ViewRowId { get ; set ; }
        public string MobileDeviceRecordId { get ; set ; }
    }
}
