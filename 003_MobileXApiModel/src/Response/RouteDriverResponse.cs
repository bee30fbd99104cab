/*
 * Returns an array of route drivers with the base response status fields.
 */
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
	public class RouteDriverResponse : BaseResponse
	{
        public RouteDriver[] RouteDrivers { get; set; }
	}
}
