/*
 * Groups an optional new restock id with lists of fills, history and alerts, plus account info
 * details. It does not derive from BaseResponse, so it carries no status.
 */
using System.Collections.Generic;
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
	public class ServiceMachineResponse
	{
		/// <summary>
		/// The restock id is nullable, so a response can carry no new restock.
		/// </summary>
		public int? NewRestockId { get; set; }

        public List<ServiceMachineAccountAssetFill> ServiceMachineAccountAssetFills { get; set; }

        public List<ServiceMachineAccountAssetHistory> ServiceMachineAccountAssetHistory { get; set; }

        public List<ServiceMachineAccountAssetAlert> ServiceMachineAccountAssetAlerts { get; set; }

        public ServiceMachineAccountInfo ServiceMachineAccountInfoDetails { get; set; }
	}
}
