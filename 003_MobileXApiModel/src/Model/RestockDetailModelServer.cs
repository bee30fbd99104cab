/*
 * Holds one lane of a restock: the product, price and quantities in it, its DEX and lane codes,
 * and pending replacement values. The properties carry no attributes and no logic, so nothing in
 * the class computes the values marked calculated.
 */
using System.Threading.Tasks;

namespace MobileXApiModel.Model
{
    public class RestockDetailModelServer
    {
        /// <summary>
        /// Null when the row is not tied to a restock id.
        /// </summary>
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

        /// <summary>
        /// A char, so an unset class reads '\0' rather than null.
        /// </summary>
        public char ProductClassId { get; set; }

        public string Code { get; set; }

        public int? StartQty { get; set; }

        public int? LastDEXMeter { get; set; }

        public int? DEXMeter { get; set; }

        /// <summary>
        /// The New* fields mirror ProductId, Price, Enabled, Par and Maximum as nullable values, so
        /// null can be told apart from a real zero or false.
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

        public string StsSelections { get; set; } // Calculated

        public int Maximum { get; set; }

        // Shared Task Data
        public int? NewMaximum { get; set; }

        public bool IsDeletedLane { get; set; }

        public int? DexSales { get; set; }

        public bool AllowSellThrough { get; set; }

        public int? ProductFamilyId { get; set; }

        public bool CanChangePrice { get; set; }

        public bool IsPermanentChange { get; set; }

        public bool IsNewPlanogram { get; set; }

        public bool Enabled { get; set; }

        public int? Capaicty { get; set; }

        /// <summary>
        /// QtyOut is not nullable, so it reads 0 when unset, unlike QtyIn, Waste and EndQty.
        /// </summary>
        public int QtyOut { get; set; }

        public string SortA { get; set; }

        public string SortB { get; set; }

        public int Row { get; set; }

        public int Col { get; set; }

        public bool NewDetail { get; set; }

        public bool IsModified { get; set; } // Calculated
        public int ComputedEndQty { get; set; } // Calculated
        public bool IsParModified { get; set; } // Calculated
    }
}
