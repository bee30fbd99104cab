/*
 * Links a menu id to a product id. sqlite-net maps it to the table named MenuProduct.
 */
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("MenuProduct")]
    public class MenuProductModel
    {
        public int MenuId { get; set; }
        public int ProductId { get; set; }
    }
}
