// Stand-in for the back-office server: planning a route's services (the login menu's Service
// Machines). A machine's figures on a service date come from its forecast (seed "Forecasts": the
// days since its last visit and, per lane, the par and the units sold a day). A service created or
// moved here is a restock in the store's Restocks with its date in RestockDates, so the route's
// driver login for that date holds it.
using System;
using System.Collections.Generic;
using System.Linq;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using VendSysMobile.DomainModel;

namespace MobileXApiServer
{
    public partial class MobileXApiService
    {
        /// <summary>Below this fill percentage, and from these sales on, a machine's figures are flagged.</summary>
        const decimal FillThreshold = 50, SalesThreshold = 50;

        public Response<ServiceMachinesResponse> GetServiceMachines(GetServiceMachinesRequest request)
        {
            return new Response<ServiceMachinesResponse>
            {
                Result = new ServiceMachinesResponse
                {
                    ServiceMachineAccountAssets = store.Machines.Where(m => m.RouteId == request.RouteId).Select(m => AccountAsset(m, request.ScheduleDate)).ToList()
                }
            };
        }

        /// <summary>The machine's lanes as the service on the date fills them, its history and its alerts.</summary>
        public Response<ServiceMachineResponse> GetServiceMachine(GetServiceMachineRequest request)
        {
            if (!store.Machines.Any(m => m.AssetId == request.AssetId))
            {
                return new Response<ServiceMachineResponse> { Response = ResponseCode.Error, ErrorMessage = $"Machine {request.AssetId} is not known." };
            }
            var forecast = Forecast(request.AssetId);
            int days = forecast.DaysSinceVisit(request.ScheduleDate);
            int restockId = PendingRestock(request.AssetId, request.ScheduleDate)?.RestockId ?? 0;
            return new Response<ServiceMachineResponse>
            {
                Result = new ServiceMachineResponse
                {
                    ServiceMachineAccountAssetFills = forecast.Lanes.Select((l, i) => new ServiceMachineAccountAssetFill
                    {
                        AssetId = request.AssetId,
                        RestockId = restockId,
                        LaneIndex = i + 1,
                        Lane = l.Lane,
                        Product = store.Products.FirstOrDefault(p => p.Id == l.ProductId)?.Description,
                        Price = Price(l.ProductId),
                        Par = l.Par,
                        QtyIn = l.SoldAfter(days),
                        PickQty = l.SoldAfter(days),
                    }).ToList(),
                    ServiceMachineAccountAssetHistory = store.ServiceHistory.Where(h => h.AssetId == request.AssetId).ToList(),
                    ServiceMachineAccountAssetAlerts = store.ServiceAlerts.Where(a => a.AssetId == request.AssetId).ToList(),
                }
            };
        }

        /// <summary>
        /// Moves the machine's service on scheduleDate to newScheduleDate; a machine without one gets a
        /// new service there when serviceAsset is set. Asset 0 is every machine of the account location.
        /// </summary>
        public BaseResponse SaveRescheduleAccountAsset(int accountId, int routeId, int locationId, DateTime scheduleDate, bool serviceAsset, DateTime newScheduleDate, int assetId)
        {
            var machines = store.Machines.Where(m => m.AccountId == accountId && m.RouteId == routeId && m.LocationId == locationId && (assetId == 0 || m.AssetId == assetId)).ToList();
            if (!machines.Any())
            {
                return new BaseResponse { Response = ResponseCode.Error, ErrorMessage = $"Route {routeId} has no machine {assetId} at account {accountId}, location {locationId}." };
            }
            foreach (var machine in machines)
            {
                var restock = PendingRestock(machine.AssetId, scheduleDate);
                if (restock == null && serviceAsset)
                {
                    restock = new RestockModel { AssetId = machine.AssetId, RestockId = store.NextId++, Action = "Service", VisitNumber = 1 };
                    store.Restocks.Add(restock);
                }
                if (restock != null)
                {
                    store.RestockDates[restock.RestockId.Value] = newScheduleDate.Date;
                }
            }
            return new BaseResponse();
        }

        /// <summary>
        /// The service is done: it leaves the schedule, the machine's history holds it with the sales it
        /// collected, and the machine's forecast counts from its date.
        /// </summary>
        public BaseResponse ApplyRestock(int restockId)
        {
            var restock = store.Restocks.FirstOrDefault(r => r.RestockId == restockId);
            if (restock == null)
            {
                return NoRestock(restockId);
            }
            var date = store.RestockDates.GetValueOrDefault(restockId, DateTime.Today);
            var machine = store.Machines.First(m => m.AssetId == restock.AssetId);
            store.ServiceHistory.Add(new ServiceMachineAccountAssetHistory { AssetId = machine.AssetId, Date = date, Type = restock.Action, Status = "Applied", Sales = AccountAsset(machine, date).Sales });
            Forecast(machine.AssetId).LastVisit = date;
            return DeleteRestock(restockId);
        }

        public BaseResponse DeleteRestock(int restockId)
        {
            if (store.Restocks.RemoveAll(r => r.RestockId == restockId) == 0)
            {
                return NoRestock(restockId);
            }
            store.RestockDates.Remove(restockId);
            return new BaseResponse();
        }

        static BaseResponse NoRestock(int restockId)
        {
            return new BaseResponse { Response = ResponseCode.Error, ErrorMessage = $"Restock {restockId} is not pending." };
        }

        RestockModel PendingRestock(int assetId, DateTime date)
        {
            return store.Restocks.FirstOrDefault(r => r.AssetId == assetId && store.IsOn(r, date));
        }

        MachineForecast Forecast(int assetId)
        {
            var forecast = store.Forecasts.FirstOrDefault(f => f.AssetId == assetId);
            if (forecast == null)
            {
                forecast = new MachineForecast { AssetId = assetId };
                store.Forecasts.Add(forecast);
            }
            return forecast;
        }

        decimal Price(int productId) => store.Products.FirstOrDefault(p => p.Id == productId)?.DefaultPrice ?? 0;

        /// <summary>The machine on the service date: its place, its forecast figures and its pending service.</summary>
        ServiceMachineAccountAsset AccountAsset(RestockModel machine, DateTime date)
        {
            var account = store.Accounts.First(a => a.Id == machine.AccountId);
            var forecast = Forecast(machine.AssetId);
            int days = forecast.DaysSinceVisit(date);
            int par = forecast.Lanes.Sum(l => l.Par);
            decimal fill = par == 0 ? 100 : Math.Round(100m * forecast.Lanes.Sum(l => l.Par - l.SoldAfter(days)) / par, 1);
            int soldOut = forecast.Lanes.Count(l => l.Par > 0 && l.SoldAfter(days) == l.Par);
            decimal sales = forecast.Lanes.Sum(l => l.SoldAfter(days) * Price(l.ProductId));
            var restock = PendingRestock(machine.AssetId, date);
            return new ServiceMachineAccountAsset
            {
                RouteId = machine.RouteId,
                ServiceRouteId = machine.RouteId,
                AccountId = machine.AccountId,
                Account = account.AccountName,
                Address = account.Address1,
                City = account.CityStateZip,
                IsAccountOpen = true,
                LocationId = machine.LocationId ?? 0,
                Location = machine.Location,
                AssetId = machine.AssetId,
                AssetNumber = machine.AssetNumber,
                Model = machine.Model,
                Type = machine.Category,
                IsMonitored = machine.IsAssetMonitored,
                UsePrekitting = machine.UsePrekitting,
                DaysSinceLastVisit = days,
                FillPercentage = fill,
                FillPercentBelowThreshold = fill < FillThreshold,
                SoldoutItems = soldOut,
                SoldOutItemsAboveThreshold = soldOut > 0,
                Sales = sales,
                SalesAboveThreshold = sales >= SalesThreshold,
                IconIndex = store.ServiceAlerts.Any(a => a.AssetId == machine.AssetId) ? 2 : soldOut > 0 ? 1 : 0,
                RestockId = restock?.RestockId,
                IsScheduled = restock != null,
                ServiceAsset = restock != null,
            };
        }
    }

    /// <summary>
    /// A machine's forecast: the days since its last visit as of today (LastVisit instead, once a
    /// service is applied) and, per lane, its product, par and the units it sells a day.
    /// </summary>
    public class MachineForecast
    {
        public int AssetId { get; set; }
        public int DaysSinceLastVisit { get; set; }
        public DateTime? LastVisit { get; set; }
        public List<LaneForecast> Lanes { get; set; } = new();

        public int DaysSinceVisit(DateTime date)
        {
            return Math.Max(0, LastVisit.HasValue ? (date.Date - LastVisit.Value).Days : DaysSinceLastVisit + (date.Date - DateTime.Today).Days);
        }
    }

    public class LaneForecast
    {
        public string Lane { get; set; }
        public int ProductId { get; set; }
        public int Par { get; set; }
        public decimal SoldPerDay { get; set; }

        /// <summary>The units sold in as many days since the visit: at most the par.</summary>
        public int SoldAfter(int days) => Math.Min(Par, (int)Math.Round(SoldPerDay * days));
    }
}
