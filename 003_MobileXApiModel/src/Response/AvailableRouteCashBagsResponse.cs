/*
 * Lists a route's available cash bags; it does not derive from BaseResponse, so it carries no
 * status.
 */
using System.Collections.Generic;
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
	public class AvailableRouteCashBagsResponse
	{
		public List<CashBagModel> RouteCashBags { get; set; }
	}
}
