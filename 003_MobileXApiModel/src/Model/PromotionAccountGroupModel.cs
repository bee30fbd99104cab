/*
 * Links a promotion to an account group by id.
 */
namespace MobileXApiModel.Model
{
    public class PromotionAccountGroupModel
    {
        public int PromotionId { get; set; }
        public int AccountGroupId { get; set; }
    }
}
