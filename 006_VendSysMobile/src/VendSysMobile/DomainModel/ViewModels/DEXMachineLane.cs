/*
 * Maps a lane index to its lane code and DEX code.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class DEXMachineLane
    {
        public int LaneIndex { get; set; }
        public string LaneCode { get; set; }
        public string DEXCode { get; set; }
    }
}
