/*
 * Models one selection row of a DEX summary: price, meter readings, vend count, and warnings.
 * WarningsVisible and WarningsJoined are derived from Warnings.
 */
using System.Collections.Generic;
using VendSysMobile.DomainModel;
using MobileXApiModel.Model;

namespace Cytatra.VendSysMobileX.Models
{
    public class DexSummaryListItem
    {
        public string Selection { get; set; }
        public string Product { get; set; }
        public decimal Price { get; set; }
        public int? LastMeter { get; set; }
        public int? CurrentMeter { get; set; }
        public int? Vends { get; set; }
        public List<string> Warnings { get; set; }

        public bool WarningsVisible
        {
            // This is false when Warnings is null as well as when it is empty, so a view can bind
            // to it without its own null check.
            get { return Warnings != null && Warnings.Count > 0; }
        }

        public string WarningsJoined
        {
            get
            {
                // For example, ["Low","Jam"] becomes "Low,Jam", with no space after the comma. A
                // null or empty list gives an empty string.
                if (WarningsVisible)
                {
                    return string.Join(",", Warnings);
                }
                return string.Empty;
            }
        }
    }
}
