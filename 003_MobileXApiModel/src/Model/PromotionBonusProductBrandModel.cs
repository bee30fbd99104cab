/*
 * Links a promotion's bonus side to a product brand.
 */
namespace MobileXApiModel.Model
{
    public class PromotionBonusProductBrandModel
    {
        public int PromotionId { get; set; }
        public int ProductBrandId { get; set; }
    }
}
