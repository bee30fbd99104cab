/*
 * Links a promotion's bonus side to a single product.
 */
namespace MobileXApiModel.Model
{
    public class PromotionBonusProductModel
    {
        public int PromotionId { get; set; }
        public int ProductId { get; set; }
    }
}
