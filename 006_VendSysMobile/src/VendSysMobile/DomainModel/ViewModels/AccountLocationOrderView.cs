/*
 * One product line of an account's location order: package, description, quantity, price and tax.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class AccountLocationOrderView
    {
        public int Id { get; set; }
        public int AccountId { get; set; }
        public string Location { get; set; }
        public int ProductId { get; set; }
        public int? ProductPackageId { get; set; }
        public string Description { get; set; }
        public int Qty { get; set; }
        public decimal Price { get; set; }
        public decimal Tax { get; set; }
    }
}
