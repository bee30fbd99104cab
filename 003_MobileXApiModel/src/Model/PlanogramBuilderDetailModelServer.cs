/*
 * One lane in a planogram for an asset: its lane index, an optional product, price, par, max and
 * an enabled flag. IsNewLane and IsDeletedLane mark lanes that were added or removed, so the
 * receiver can tell new, deleted and existing lanes apart.
 */
namespace MobileXApiModel.Model
{
    public class PlanogramBuilderDetailModelServer
    {
		public int MachineLaneId { get; set; }
        public int AssetId { get; set; }
        public int? ProductId { get; set; }
        public int LaneIndex { get; set; }
        public decimal Price { get; set; }
        public int Par { get; set; }
        public int Max { get; set; }
        public bool Enabled { get; set; }
        public bool IsNewLane { get; set; }
        public bool IsDeletedLane { get; set; }
    }
}
