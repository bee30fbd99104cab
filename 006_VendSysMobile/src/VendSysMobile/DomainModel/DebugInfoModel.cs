/*
 * Pairs a debug text with its DebugInfoType category.
 */
using System;

using Cytatra.VendsysMobileX.Model;

namespace VendSysMobile.DomainModel
{
    public class DebugInfoModel
    {
        public string Info { get; set; }
        public DebugInfoType Type { get; set; }
    }
}
