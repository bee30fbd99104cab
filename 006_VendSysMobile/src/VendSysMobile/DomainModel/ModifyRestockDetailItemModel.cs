/*
 * One lane edit in a restock: product, chosen lane, add, remove or replace flags, and a
 * permanent-change flag.
 */
namespace VendSysMobile.DomainModel
{
    public class ModifyRestockDetailItemModel
    {
        public int? ProductId { get; set; }
        public string Product { get; set; }
        public int SelectedLaneId { get; set; }
        public bool IsAdd { get; set; }
        public bool IsRemove { get; set; }
        public bool IsReplace { get; set; }
        public bool IsPermanentChange { get; set; }
    }
}
