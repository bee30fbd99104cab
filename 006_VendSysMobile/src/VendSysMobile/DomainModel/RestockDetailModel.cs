/*
 * One lane of a machine restock as a flat record: the product and price in the lane, fill, waste
 * and end quantities, DEX meter readings, a proposed new product, price, par and maximum, grid
 * position, sort keys and edit-tracking flags. Nullable counts keep a value that was never entered
 * apart from zero.
 */
namespace VendSysMobile.DomainModel
{
    public class RestockDetailModel
    {
        public int? RestockId { get; set; }
        public int LaneIndex { get; set; }
        public int ProductId { get; set; }
        public int AssetId { get; set; }
        public decimal Price { get; set; }
        public string Product { get; set; }
        public int? QtyIn { get; set; }
        public int? Waste { get; set; }
        public int? Par { get; set; }
        public int? EndQty { get; set; }
        public string ProductClassId { get; set; }
        public string Code { get; set; }
        public int? StartQty { get; set; }
        public int? LastDEXMeter { get; set; }
        public int? DEXMeter { get; set; }
        /// <summary>
        /// The New* fields sit beside the current ProductId, Price, Enabled, Par and Maximum; null
        /// means that no new value was supplied for that field.
        /// </summary>
        public int? NewProductId { get; set; }
        public decimal? NewPrice { get; set; }
        public bool? NewEnabled { get; set; }
        public int? NewPar { get; set; }
        public int? ProductIndex { get; set; }
        public bool? ChangesApplied { get; set; }
        public string DEXCode { get; set; }
        public string LaneCode { get; set; }
        public int? NextFillQty { get; set; }
        public string StsSelections { get; set; }
        public int Maximum { get; set; }
        public int? NewMaximum { get; set; }
        public bool IsDeletedLane { get; set; }
        public int? DexSales { get; set; }
        public bool AllowSellThrough { get; set; }
        public bool NewDetail { get; set; }
        public int? ProductFamilyId { get; set; }
        public bool CanChangePrice { get; set; }
        public bool IsPermanentChange { get; set; }
        public bool IsNewPlanogram { get; set; }
        public bool Enabled { get; set; }
        public int QtyOut { get; set; }
        public bool IsModified { get; set; }
        public int? ComputedEndQty { get; set; }
        public bool IsParModified { get; set; }
        public string SortA { get; set; }
        public string SortB { get; set; }
        public int? EndPercent { get; set; }
        public int? WastePercent { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }
        public int PreFillCount { get; set; }
        public bool PreFillCountModified { get; set; }
        public bool IsEndModified { get; set; }
        /// <summary>
        /// The Original* counts are plain ints, so unlike QtyIn, Waste and EndQty they default to 0
        /// rather than null.
        /// </summary>
        public int OriginalQtyIn { get; set; }
        public int OriginalWaste { get; set; }
        public int OriginalEndQty { get; set; }
    }
}
