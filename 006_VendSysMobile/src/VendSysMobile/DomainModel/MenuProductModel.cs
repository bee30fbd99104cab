/*
 * Links a menu id to a product id.
 */
namespace VendSysMobile.DomainModel
{
    public class MenuProductModel
    {
        public int MenuId { get; set; }
        public int ProductId { get; set; }
    }
}
