/*
 * Links a promotion to a single product by id.
 */
namespace MobileXApiModel.Model
{
    public class PromotionProductModel
    {
        public int PromotionId { get; set; }
        public int ProductId { get; set; }
    }
}
