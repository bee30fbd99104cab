/*
 * Returns one food order together with the base response status and error.
 */
using MobileXApiModel.Response;
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
    public class FoodOrderResponse : BaseResponse
    {
        public FoodOrderModel FoodOrder { get; set; }
    }
}
