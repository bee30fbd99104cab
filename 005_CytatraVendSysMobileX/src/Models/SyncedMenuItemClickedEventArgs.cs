/*
 * Event data that names which synced menu item was clicked. Each static property returns args for
 * the SyncedMenuItem value of the same name, so callers can raise events without building the
 * object themselves.
 */
using System;

namespace Cytatra.VendSysMobileX.Models
{
    public class SyncedMenuItemClickedEventArgs : EventArgs
    {
        public SyncedMenuItem MenuItem { get; set; }
        /// <summary>
        /// These getters are expression-bodied, so each read builds a new instance. Two reads of
        /// ServiceAccounts give different objects that are not equal by reference, so handlers
        /// should compare MenuItem rather than the args.
        /// </summary>
        public static SyncedMenuItemClickedEventArgs ServiceAccounts => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.ServiceAccounts };
        public static SyncedMenuItemClickedEventArgs FoodOrders => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.FoodOrders };
        public static SyncedMenuItemClickedEventArgs Requisition => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.Requisition };
        public static SyncedMenuItemClickedEventArgs Waste => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.Waste };
        public static SyncedMenuItemClickedEventArgs Return => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.Return };
        public static SyncedMenuItemClickedEventArgs StockCount => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.StockCount };
        public static SyncedMenuItemClickedEventArgs StockRecount => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.StockRecount };

        /// <summary>
        /// The same pattern holds for every property below, and changing MenuItem on one returned
        /// object never affects later reads.
        /// </summary>
        public static SyncedMenuItemClickedEventArgs MicroMarketStockCount => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.MicroMarketStockCount };
        public static SyncedMenuItemClickedEventArgs InterRouteTransfer => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.InterRouteTransfer };
        public static SyncedMenuItemClickedEventArgs BuildPlanogram => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.BuildPlanogram };
        public static SyncedMenuItemClickedEventArgs NewProductIMages => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.NewProductIMages };
        public static SyncedMenuItemClickedEventArgs RefreshProductImages => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.RefreshProductImages };
        public static SyncedMenuItemClickedEventArgs LearnBarcodes => new SyncedMenuItemClickedEventArgs { MenuItem = SyncedMenuItem.LearnBarcodes };
    }
}
