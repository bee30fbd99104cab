/*
 * Planogram kinds: SKU, product group, cash meter, bill changer and food menu.
 */
namespace VendSysMobile.DomainModel
{
    public enum PlanogramType : int
    {
        ProductSKU = 1,
        ProductGroup = 2,
        CashMeter = 3,
        BillChanger = 4,
        FoodMenu = 5
    }
}
