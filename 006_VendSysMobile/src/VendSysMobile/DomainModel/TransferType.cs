/*
 * Inventory document kinds: route, sales, purchase, warehouse, stock count, adjustment,
 * manufacturing and commissary. Values run 1 to 18 without gaps, and zero names none.
 */
namespace VendSysMobile.DomainModel
{
    public enum TransferType : int
    {
        RouteRequisition = 1,
        RouteReturn = 2,
        RouteWaste = 3,
        RouteTransfer = 4,
        SalesOrder = 5,
        SalesInvoice = 6,
        PurchaseOrder = 7,
        PurchaseInvoice = 8,
        InterWarehouseTransfer = 9,
        RouteStockCount = 10,
        WarehouseStockCount = 11,
        InventoryAdjustment = 12,
        Manufactured = 13,
        PurchaseCredit = 14,
        SalesCredit = 15,
        CommissaryIssue = 16,
        CommissaryReturn = 17,
        CommissaryWaste = 18
    }
}
