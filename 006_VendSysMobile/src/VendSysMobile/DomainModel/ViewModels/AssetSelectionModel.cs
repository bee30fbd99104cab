/*
 * One selection of a selection matrix: lane index, code, DEX code, lane and tray.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class AssetSelectionModel
    {
        public int SelectionMatrixId { get; set; }
        public int LaneIndex { get; set; }
        public string Code { get; set; }
        public string DEXCode { get; set; }
        public int Lane { get; set; }
        public int Tray { get; set; }
    }
}
