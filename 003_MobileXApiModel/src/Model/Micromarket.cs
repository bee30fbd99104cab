/*
 * Describes one market asset with its route, type, kiosk id, cash flag and last bills meter
 * reading. Two flags are derived from MarketProviderId.
 */
namespace MobileXApiModel.Model
{
    public class Micromarket
    {
        public string MarketNumber { get ; set ; }
        public string AssetNumber { get ; set ; }
        public int AssetId { get ; set ; }
        public int RouteId { get ; set ; }
        public string MarketType { get ; set ; }
        public decimal? LastBillsInMeter { get ; set ; }
        public string KioskId { get ; set ; }
        public bool IsCashKiosk { get ; set ; }
        public int MarketProviderId { get; set; }
        /// <summary>
        /// True when MarketProviderId is 2 or 12. Id 12 also makes IsVDI true, so every market for
        /// which IsVDI is true is also IsCompanyKitchen. Id 2 gives IsCompanyKitchen true and IsVDI
        /// false. The default 0 gives false for both.
        /// </summary>
        public bool IsCompanyKitchen
        {
            get { return this.MarketProviderId == 2 || this.MarketProviderId == 12; }
        }
        public bool IsVDI
        {
            get { return this.MarketProviderId == 12; }
        }
    }
}
