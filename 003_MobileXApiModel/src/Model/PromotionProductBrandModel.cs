/*
 * Links a promotion to a product brand by id.
 */
namespace MobileXApiModel.Model
{
    public class PromotionProductBrandModel
    {
        public int PromotionId { get; set; }
        public int ProductBrandId { get; set; }
    }
}
