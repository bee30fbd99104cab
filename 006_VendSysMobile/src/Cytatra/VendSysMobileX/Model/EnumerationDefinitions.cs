namespace Cytatra.VendsysMobileX.Model
{
    /// <summary>
    /// The values are implicit (0 and 1), so reordering changes stored numbers.
    /// </summary>
    public enum DebugInfoType: int
    {
        Info,
        Error
    }

    /// <summary>
    /// Implicit values start at 0; append new members at the end only.
    /// </summary>
    public enum ScheduledOCSType: int
    {
        Delivery,
        Presell,
        Service
    } 

    /// <summary>
    /// Implicit values start at 0; append new members at the end only.
    /// </summary>
    public enum DexValidationMessageType
    {
        Other,
        RestockValidation,
        RestockUpdate,
        RestockDetailsUpdate,
        DexReport,
        Errors
    }

    /// <summary>
    /// Numbers are fixed permission codes, not sequential. Change none of them, and give any new
    /// member an unused code.
    /// </summary>
    public enum Permission
    {

        #region WAREHOUSE DOCUMENTS

        /// <summary>
        /// Warehouse Sales Order
        /// </summary>
        WarehouseSalesOrderEnter = 81,

        /// <summary>
        /// Warehouse Invoice/Credit
        /// </summary>
        WarehouseSalesInvoiceCreditEnter = 88,

        /// <summary>
        /// Sales Order 
        /// </summary>
        ProcessSalesOrders = 228,

        /// <summary>
        /// Planogram
        /// </summary>
        AssetModifyPlanogram = 26,

        /// <summary>
        /// Product/route configuration
        /// </summary>
        AccountProductsModify = 142,

        /// <summary>
        /// Modify Caterer Orders
        /// </summary>
        ProcessFoodOrdersModify = 278,


        /// <summary>
        /// Warehouse Purchase Order
        /// </summary>
        WarehousePurchaseOrderEnter = 67,

        /// <summary>
        /// Warehouse Receiving /Credit
        /// </summary>
        WarehousePurchaseInvoiceCreditEnter = 76,

        /// <summary>
        /// Adjustment Entry
        /// </summary>
        InventoryAdjustmentEnter = 93,

        /// <summary>
        /// Warehouse Transfers
        /// </summary>
        WarehouseTransferEnter = 99,

        /// <summary>
        /// Warehouse Stock Take
        /// </summary>
        WarehouseStockTakeEnter = 105,

        /// <summary>
        /// Transfer Purchase/Reqest
        /// </summary>
        InventoryTransferModify = 60,

        /// <summary>
        /// Route Stock Take
        /// </summary>
        RouteStockTakeEnter = 102,

        #endregion


        #region Product/Asset Screen Permission


        // Asset Screen
        AssetModify = 24,


        // Products Screen
        ProductBarcodeModify = 413,
        ProductBarcodeNew = 412,
        ProductBarcodeDelete = 414,
        ProductModify = 22,

        ServiceMachineCreatePrintServices = 349,
        ServiceMachineDeleteRestock = 350,

        #endregion

        #region service

        ServiceCallsView = 218,
        ServiceCallCreate = 219,
        ServiceCallModify = 485,
        ServiceCallParametersModify = 220,
        ServiceCallParametersCreate = 486,
        ServiceCallAssignment = 487,
        ServiceCallClosing = 488,


        #endregion
    }
}
