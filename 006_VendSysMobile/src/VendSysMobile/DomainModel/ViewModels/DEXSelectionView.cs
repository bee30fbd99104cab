/*
 * One DEX selection: code, price, enabled and allowed flags, lane index, meter count and DEX code.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class DEXSelectionView
    {
        public string Selection { get; set; }
        public decimal Price { get; set; }
        public bool Enabled { get; set; }
        public int LaneIndex { get; set; }
        public int Meter { get; set; }
        public bool Allowed { get; set; }
        public string DEXCode { get; set; }
    }
}
