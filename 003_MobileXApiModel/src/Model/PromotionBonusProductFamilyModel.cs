/*
 * Links a promotion's bonus side to a product family.
 */
namespace MobileXApiModel.Model
{
    public class PromotionBonusProductFamilyModel
    {
        public int PromotionId { get; set; }
        public int ProductFamilyId { get; set; }
    }
}
