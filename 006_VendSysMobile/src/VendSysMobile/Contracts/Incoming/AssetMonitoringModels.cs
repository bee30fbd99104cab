/*
 * Shapes an asset's current inventory reply: Success and Error report the outcome, and Inventory
 * lists one AssetInventory per lane with its index, code, quantity, product, price, par and
 * barcode.
 */
using System.Collections.Generic;

namespace VendSysMobile.Contracts.Incoming
{
    public class AssetCurrentInventoryModel
    {
        public bool Success { get; set; }
        public string Error { get; set; }
        public List<AssetInventory> Inventory { get; set; }
    }

    public class AssetInventory
    {
        public int LaneIndex { get; set; }
        public string LaneCode { get; set; }
        public int CurrentQty { get; set; }
        public int ProductId { get; set; }
        public decimal Price { get; set; }
        public int Par { get; set; }
        public string Barcode { get; set; }
    }
}
