/*
 * Lists service machine account assets, with no BaseResponse status fields.
 */
using System.Collections.Generic;
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
	public class ServiceMachinesResponse
	{
		public List<ServiceMachineAccountAsset> ServiceMachineAccountAssets { get; set; }
	}
}
