/*
 * Ways a route session can end, numbered from 0 in order.
 */
namespace Cytatra.VendSysMobileX.Models
{
    public enum RouteSessionEndType
    {
        ScheduleDateUpdate = 0,
        RouteUpdate,
        WarehouseUpdate
    }
}
