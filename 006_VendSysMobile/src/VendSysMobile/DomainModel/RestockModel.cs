/*
 * One machine visit as stored in the SQLite table Restock: the asset's identity and location, the
 * restock and its type, cash, cashless and DEX meter readings, money amounts for refunds,
 * commissions and test vends, and switches that change how the service runs, such as prekitting,
 * DEX smart vending and remote DEX. Nullable meters and flags keep an unread or unanswered value
 * apart from 0 or false.
 */
using System;

using VendSysMobile.DomainModel;
using SQLite;

namespace VendSysMobile.DomainModel
{
    [Table("Restock")]
    public class RestockModel
    {
        /// <summary>
        /// Returns Description, so anything that renders the object through ToString shows it; the
        /// result is null if Description was never set.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }

        [PrimaryKey]
        public int AssetId { get; set; }
        public string AssetNumber { get; set; }
        public string Model { get; set; }
        public string Category { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        public string Action { get; set; }
        [PrimaryKey]
        public int? RestockId { get; set; }
        public DateTime? DateEntered { get; set; }
        /// <summary>
        /// SalesMeter and CashlessMeter are non-nullable ints that default to 0, while most of the
        /// meters below may be null.
        /// </summary>
        public int SalesMeter { get; set; }
        public decimal CardSales { get; set; }
        public int CashBagId { get; set; }
        public int RestockTypeId { get; set; }
        public string Notes { get; set; }
        public bool? CashMeterReset { get; set; }
        public bool? FailedToReadDEXCash { get; set; }
        public bool? IsManualMeterReading { get; set; }
        public string DEXReport { get; set; }
        public int CashlessMeter { get; set; }
        public int? TestVendMeter { get; set; }
        public int? FreeVendMeter { get; set; }
        public int? BillsInMeter { get; set; }
        public int? CashInMeter { get; set; }
        public int? CashToCashboxMeter { get; set; }
        public int? CashToTubesMeter { get; set; }
        public int? ChangeDispensedMeter { get; set; }
        public int? ChangeManuallyDispensedMeter { get; set; }
        public decimal BillsToChangeFund { get; set; }
        public decimal CoinsToChanger { get; set; }
        /// <summary>
        /// A byte holds only 0 to 255, so assigning an int needs an explicit cast, and in unchecked
        /// code that cast wraps larger values.
        /// </summary>
        public byte SalesLostDays { get; set; }
        public bool NeedsReService { get; set; }
        public string DexId { get; set; }
        public int AccountId { get; set; }
        public int? BillsToRecyclerMeter { get; set; }
        public int? BillsDispensedMeter { get; set; }
        public int? BillsManuallyDispensedMeter { get; set; }
        public int? BillsRecyclerToCashBoxMeter { get; set; }
        public int PlanogramType { get; set; }
        public decimal CoinRefunds { get; set; }
        public decimal BillRefunds { get; set; }
        public decimal CoinCommission { get; set; }
        public decimal BillCommission { get; set; }
        public decimal CoinTestVends { get; set; }
        public decimal BillTestVends { get; set; }
        public string ClassId { get; set; }
        public int BillsIntoRecycler { get; set; }
        public bool UsePrekitting { get; set; }
        /// <summary>
        /// Also a byte, so it is limited to 0 to 255.
        /// </summary>
        public byte VisitNumber { get; set; }
        public DateTime? TimeServiced { get; set; }
        public bool IgnoreDexLaneMeters { get; set; }
        public DateTime? NextScheduledDate { get; set; }
        public int RouteId { get; set; }
        public string ThirdPartyAssetNumber { get; set; }
        public bool ShowNextFillQty { get; set; }
        public bool EnableDexSmartVending { get; set; }
        public bool EnableSpaceToSales { get; set; }
        public bool? HasChangerValue { get; set; }
        public bool IsOpeningCollect { get; set; }
        public bool IsModified { get; set; }
        public bool IncludesPendingChanges { get; set; }
        public bool UsesBarcodedFoodItems { get; set; }
        public bool IsAssetMonitored { get; set; }
        public decimal ChangerPar { get; set; }
        /// <summary>
        /// LastSalesMeter and LastCashlessMeter are decimal?, unlike the int SalesMeter and
        /// CashlessMeter they sit beside.
        /// </summary>
        public decimal? LastSalesMeter { get; set; }
        public int? ChangerValue { get; set; }
        public int ModelId { get; set; }
        public bool HasNewPlanogram { get; set; }
        public int? LocationId { get; set; }
        public bool ForceMachineCount { get; set; }
        public decimal? LastCashlessMeter { get; set; }
        public bool IsCashKiosk { get; set; }
        public bool UseRemoteDexForMobileApp { get; set; }
        public bool HasSynced { get; set; }
        public int MenuId { get; set; }
        public bool IsUnScheduled { get; set; }
        /// <summary>
        /// These are three-state flags: null leaves the tamper check unanswered, which is distinct
        /// from false.
        /// </summary>
        public bool? RequiresCashlessTamperCheck { get; set; }
        public bool? CashlessWasTampered { get; set; }
        public string CashlessTamperNote { get; set; }
    }
}
