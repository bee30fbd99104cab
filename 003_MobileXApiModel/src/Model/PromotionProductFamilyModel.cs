/*
 * Links a promotion to a product family by id.
 */
namespace MobileXApiModel.Model
{
    public class PromotionProductFamilyModel
    {
        public int PromotionId { get; set; }
        public int ProductFamilyId { get; set; }
    }
}
