/*
 * Reports a market cash-collection run: total and successful counts, an error message and the
 * kiosks that failed.
 */
using System.Collections.Generic;

namespace VendSysMobile.Contracts.Incoming
{
    public class MarketResultModel
    {
        public int TotalCashCollections { get; set; }
        public int SuccessCashCollections { get; set; }
        public string ErrorMessage { get; set; }
        public List<string> FailedKiosks { get; set; }
    }
}
