/*
 * Gives a price, floor price and price type for a product or product group within an account
 * pricing group, with an optional package id.
 */
namespace MobileXApiModel.Model
{
    public class AccountGroupProductModel
    {
        public int AccountPricingGroupId { get; set; }
        public int ProductId { get; set; }
        public int? ProductPackageId { get; set; }
        public decimal Price { get; set; }
        public int PriceTypeId { get; set; }
        public bool IsProductGroup { get; set; }
        public int ProductGroupId { get; set; }
        public decimal FloorPrice { get; set; }
    }
}
