/*
 * Links a menu and product to a SupplyDay number. sqlite-net maps it to the MenuProductSupplyDay
 * table.
 */
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("MenuProductSupplyDay")]
    public class MenuProductSupplyModel
    {
        public int MenuId { get; set; }
        public int ProductId { get; set; }
        public int SupplyDay { get; set; }
    }
}
