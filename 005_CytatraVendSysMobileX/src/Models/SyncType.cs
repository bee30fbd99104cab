/*
 * Kinds of sync data, with implicit values, so reordering members changes their numbers.
 */
namespace Cytatra.VendSysMobileX.Models
{
	public enum SyncType
	{
		Barcode,
		Email,
		GPSData,
		InvTransfer,
		MarketInventory,
		PlanogramBuilder,
		Restock,
		RestockPhoto,
		RouteInvTransfer,
		StandardOrderPar,
		SyncXml,
        ServiceCall,
        RouteLaneTransaction
	}
}
