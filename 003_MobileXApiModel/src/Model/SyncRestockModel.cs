/*
 * Carries one restock visit to an asset for sync: identifiers, dates, money totals split into coin
 * and bill parts, meter readings, change-fund movements, cashless tamper flags and three XML
 * strings. Every property is a data member. All of them except Commission also carry either
 * IncludeInClosedPeriodDBRestockComparison or DontIncludeInClosedPeriodDBRestockComparison, and
 * the second marker appears only on DetailXml, DexValidationXml and FoodProductsXml. A new
 * property that follows this pattern needs a DataMember and a deliberate choice between the two
 * markers.
 */
using MobileXApiModel.Attributes;
using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class SyncRestockModel
    {
        /// <summary>
        /// Ids are plain ints, so an unset id reads as 0 rather than null.
        /// </summary>
        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public int AssetId { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public int RestockId { get; set; }

        /// <summary>
        /// Non-nullable, so an unset date is serialized as DateTime.MinValue rather than left out.
        /// </summary>
        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public DateTime DateEntered { get; set; }

        /// <summary>
        /// SalesMeter is an int while the other meters are decimal, so it cannot hold a fractional
        /// reading.
        /// </summary>
        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public int SalesMeter { get; set; }

        /// <summary>
        /// Refunds, commission and test vends each come as a total plus coin and bill parts;
        /// nothing here checks that the parts add up to the total.
        /// </summary>
        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal Refunds { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal CoinRefunds { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal BillRefunds { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal CardSales { get; set; }

        /// <summary>
        /// Commission is the only property that carries neither marker attribute, unlike
        /// CoinCommission and BillCommission.
        /// </summary>
        [DataMember]
        public decimal Commission { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal CoinCommission { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal BillCommission { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal TestVends { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal CoinTestVends { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal BillTestVends { get; set; }

        /// <summary>
        /// Nullable, so a restock can name no cash bag at all, and null stays distinct from an id
        /// of 0.
        /// </summary>
        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public int? CashBagId { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public int RestockTypeId { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public string Notes { get; set; }

        /// <summary>
        /// Sent as a string, so the serializer escapes the XML as text instead of nesting its
        /// elements, and the receiver has to parse it separately.
        /// </summary>
        [DataMember]
        [DontIncludeInClosedPeriodDBRestockComparison]
        public string DetailXml { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public string DEXReport { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal CashlessMeter { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal TestVendMeter { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal FreeVendMeter { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal BillsInMeter { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal CashInMeter { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal CashToCashboxMeter { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal CashToTubesMeter { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal ChangeDispensedMeter { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal ChangeManuallyDispensedMeter { get; set; }

        /// <summary>
        /// Plain bools default to false, so an unset flag cannot be told apart from an explicit
        /// false.
        /// </summary>
        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public bool CashMeterReset { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public bool FailedToReadDEX { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public bool IsManualMeterReading { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal BillsToChangeFund { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal CoinsToChanger { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal BillsIntoRecycler { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public bool NeedsReService { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public int SalesLostDays { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public string DexID { get; set; }

        [DataMember]
        [DontIncludeInClosedPeriodDBRestockComparison]
        public string DexValidationXml { get; set; }

        /// <summary>
        /// A byte, so the visit number can only range from 0 to 255.
        /// </summary>
        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public byte VisitNumber { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public DateTime TimeServiced { get; set; }

        [DataMember]
        [DontIncludeInClosedPeriodDBRestockComparison]
        public string FoodProductsXml { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public int PlanogramType { get; set; }

        /// <summary>
        /// The nullable money and flag fields keep a third state, null, for values not supplied,
        /// separate from zero or false.
        /// </summary>
        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public decimal? MarketAdjustments { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public bool? RequiresCashlessTamperCheck { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public bool? CashlessWasTampered { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public string CashlessTamperNote { get; set; }

        [DataMember]
        [IncludeInClosedPeriodDBRestockComparison]
        public bool ForcedCountCompleted { get; set; }
    }
}
