/*
 * Links a promotion's bonus side to a product category.
 */
namespace MobileXApiModel.Model
{
    public class PromotionBonusProductCategoryModel
    {
        public int PromotionId { get; set; }
        public int ProductCategoryId { get; set; }
    }
}
