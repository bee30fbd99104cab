/*
 * Names the kinds of data that are queued for synchronization with the server.
 */
using Cytatra.VendsysMobileX.Model;

namespace Cytatra.VendSysMobileX.Services
{
    public enum SyncTaskType
    {
        /// <summary>
        /// No values are assigned explicitly, so they count up from 0 in declaration order;
        /// reordering the members changes their numbers.
        /// </summary>
        Restock,
        Invoice,
        InventoryTransfer,
        DexLog,
        ProgramLog,
        AccountEmail,
        BarcodeProduct,
        MarketInventory,
        CrashLog,
        StandardOrderPar,
        GPSData,
        ServiceCall
    }
}
