/*
 * Menu item identifiers with implicit values from 0. Inserting or reordering a member shifts the
 * numbers of every member after it.
 */
namespace Cytatra.VendSysMobileX.Models
{
    public enum SyncedMenuItem
    {
        ServiceAccounts,
        FoodOrders,
        Requisition,
        Waste,
        Return,
        StockCount,
        StockRecount,
        MicroMarketStockCount,
        InterRouteTransfer,
        BuildPlanogram,
        NewProductIMages,
        RefreshProductImages,
        LearnBarcodes
    }
}
