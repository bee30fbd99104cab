using System;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// Asks for a warehouse's data, merged by the server into the device's current database.
    /// </summary>
    public class GetVendSysLoginWarehouseDataRequest
    {
        public int WarehouseId { get; set; }
        public DateTime PickDate { get; set; }
        public string Version { get; set; }
        public byte[] Database { get; set; }
        public bool DeleteDataTablesBeforeUpdate { get; set; }
    }

    /// <summary>
    /// Asks for one route's data for a pick date, merged into the device's current database.
    /// </summary>
    public class GetVendSysLoginRouteDataRequest : GetVendSysLoginWarehouseDataRequest
    {
        public int RouteId { get; set; }
    }

    public class GetWarehousesRequest
    {
        public bool IncludeAll { get; set; }
        public bool IncludeInactive { get; set; }
        public bool IncludeNullRow { get; set; }
        public int RegionId { get; set; }
    }

    /// <summary>
    /// Asks for a route's machines as they stand on a service date.
    /// </summary>
    public class GetServiceMachinesRequest
    {
        public int RouteId { get; set; }
        public DateTime ScheduleDate { get; set; }
    }

    /// <summary>
    /// Asks for one machine's fills, history and alerts on a service date.
    /// </summary>
    public class GetServiceMachineRequest
    {
        public int AssetId { get; set; }
        public DateTime ScheduleDate { get; set; }
    }

    public class GetServiceMachineForecastRequest
    {
    }
}
