/*
 * Returns an array of route food orders with the base response status fields.
 */
using MobileXApiModel.Response;
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
    public class RouteFoodOrderResponse : BaseResponse
    {
        public RouteFoodOrder[] RouteFoodOrders { get; set; }
    }
}
