/*
 * Links a promotion's bonus side to a product group.
 */
namespace MobileXApiModel.Model
{
    public class PromotionBonusProductGroupModel
    {
        public int PromotionId { get; set; }
        public int ProductGroupId { get; set; }
    }
}
