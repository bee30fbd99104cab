/*
 * Links a promotion to a product category by id.
 */
namespace MobileXApiModel.Model
{
    public class PromotionProductCategoryModel
    {
        public int PromotionId { get; set; }
        public int ProductCategoryId { get; set; }
    }
}
