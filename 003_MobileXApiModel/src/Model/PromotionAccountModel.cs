/*
 * Links a promotion to a single account by id.
 */
namespace MobileXApiModel.Model
{
    public class PromotionAccountModel
    {
        public int PromotionId { get; set; }
        public int AccountId { get; set; }
    }
}
