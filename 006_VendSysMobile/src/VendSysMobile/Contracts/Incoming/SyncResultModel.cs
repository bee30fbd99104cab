/*
 * Outcome of a sync: a success flag, error text, IdMapping pairs for restocks, and a market
 * cash-collection result.
 */
using System;
using System.Collections.Generic;

namespace VendSysMobile.Contracts.Incoming
{
    [Serializable]
    public class SyncResultModel
    {
        public bool Success { get; set; }
        public string Error { get; set; }
        public List<IdMapping> RestockMappings { get; set; }
        public MarketResultModel MarketResult { get; set; }
    }
}
