/*
 * Fixed ceilings for counts, meters, quantities and a price, held as compile-time constants. All
 * are int except the decimal MAX_PRICE. Because they are const, their values are copied into every
 * assembly that reads them at build time, so changing one needs those callers rebuilt.
 */
namespace Cytatra.VendSysMobile.DomainModel
{
    public static class Limits
    {
        public const int MAX_DEX_METER = 100000000;

        public const int MAX_DEX_LANE_METER = 99999;
        public const int MAX_REFUNDS_COMMS_TESTS = 5000;
        public const int MAX_CARDSALES = 5000;
        public const int MAX_DRIVER_CASH_IN_OUT = 1000;
        public const int MAX_BAG_NUMBER = 999999;
        public const int MAX_METERED_ITEM_END_QTY = 200000;
        public const int MAX_FILL_WST_ENDQTY = 9999;
        public const int MAX_QTY = 9999;
        public const int MAX_SALESLOSTDAYS = 1000;
        public const int MAX_ODOMETER = 1000000;
        public const int MAX_SESSIONELEMENT = 1000;
        public const int MAX_INVTRANSFER_QTY = 9999;
        public const int MAX_PLANOGRAMTYPE = 10;
        public const int MAX_DEX_VENDS = 10000;
        public const int MAX_DAYS_LOST = 99;
        public const int MAX_PAR = 1000;
        public const int MAX_PERCENT = 100;
        /// <summary>
        /// The only decimal limit; the m suffix makes 99999.00 an exact decimal literal rather than
        /// a double.
        /// </summary>
        public const decimal MAX_PRICE = 99999.00m;
    }
}
