/*
 * Returns an asset's current lane inventory plus the last micro market sale date, which may be
 * null.
 */
using System;
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
	public class CurrentAssetInventoryResponse : BaseResponse
	{
		public DateTime? LastMicroMarketSaleDate { get; set; }

		public AssetInventory[] Inventory { get; set; }
	}
}
