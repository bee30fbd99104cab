/*
 * Links a promotion to a product group by id.
 */
namespace MobileXApiModel.Model
{
    public class PromotionProductGroupModel
    {
        public int PromotionId { get; set; }
        public int ProductGroupId { get; set; }
    }
}
