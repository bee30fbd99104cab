/*
 * Bonus product id, description and quantity.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class BonusProductView
    {
        public int ProductId { get; set; }
        public string Description { get; set; }
        public int Qty { get; set; }
    }
}
