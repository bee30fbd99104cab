// Stand-in for the back-office server: a route's synchronize. The app sends the XML that its
// DataAccess.GetSyncXml builds: a Sync element holding the route's day (SyncModel with the visits
// serviced, each with its lanes and DEX warnings as XML), the service calls, changed delivery
// instructions and sales transactions, each as XmlSerializer writes them. SynchronizeRestock sends
// one visit, Synchronize the rest of the day. What it holds is checked first (the route's machines,
// the cash bags) and a refused sync changes nothing; else the visits are kept as serviced on their
// day (the route's next database for that day shows them done), a visit made on the device gets a
// server id, and the answer maps the ids the server gave.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using MobileXApiModel.Model;
using MobileXApiModel.Model.Technician;
using MobileXApiModel.Response;
using VendSysMobile.DomainModel;

namespace MobileXApiServer
{
    public partial class MobileXApiService
    {
        public SynchronizeResponse SynchronizeRestock(Credential credential, string syncXml) => Apply(credential, syncXml, nameof(SynchronizeRestock));

        public SynchronizeResponse Synchronize(Credential credential, string syncXml) => Apply(credential, syncXml, nameof(Synchronize));

        SynchronizeResponse Apply(Credential credential, string syncXml, string operation)
        {
            if (string.IsNullOrWhiteSpace(syncXml))
            {
                return new SynchronizeResponse { Response = ResponseCode.Error, ErrorMessage = "Empty XML String Received" };
            }
            SyncModel sync;
            XElement root;
            try
            {
                root = XElement.Parse(syncXml);
                sync = Read<SyncModel>(root) ?? throw new XmlException("There is no SyncModel.");
            }
            catch (Exception ex) when (ex is XmlException || ex is InvalidOperationException)
            {
                return new SynchronizeResponse { Response = ResponseCode.Error, ErrorMessage = "Invalid sync XML: " + ex.Message };
            }
            var route = store.Routes.FirstOrDefault(r => r.Id == sync.RouteID);
            if (route == null)
            {
                return new SynchronizeResponse { Response = ResponseCode.Error, ErrorMessage = $"Route {sync.RouteID} is not known." };
            }
            var visits = sync.Restocks ?? new List<SyncRestockModel>();
            string refusal = visits.Select(v => Refusal(route.Id, sync.ScheduleDate.Date, v)).FirstOrDefault(r => r != null);
            if (refusal != null)
            {
                return new SynchronizeResponse { Response = ResponseCode.Error, ErrorMessage = refusal };
            }

            Keep(credential, syncXml, operation);
            var idMapping = visits.Select(v => Serviced(route.Id, sync.ScheduleDate.Date, v)).ToArray();
            foreach (var call in Read<List<SyncServiceCallModel>>(root) ?? new List<SyncServiceCallModel>())
            {
                var known = store.ServiceCalls.FirstOrDefault(c => c.Id == call.Id);
                if (known == null)
                {
                    known = new TechnicianServiceCallModel { Id = store.NextId++, AccountId = call.AccountId, AssetId = call.MachineId, ServiceCallComplaintId = call.ServiceCallComplaintId, IncidentDate = call.IncidentDate, DateCreated = call.DateCreated, RouteId = route.Id };
                    store.ServiceCalls.Add(known);
                }
                known.Notes = call.Notes;
            }
            foreach (var instruction in Read<List<SyncDeliveryInstructionModel>>(root) ?? new List<SyncDeliveryInstructionModel>())
            {
                store.DeliveryInstructions.RemoveAll(i => i.Id == instruction.Id);
                if (!instruction.Deleted)
                {
                    store.DeliveryInstructions.Add(new AccountDeliveryInstructionModel
                    {
                        Id = instruction.Id > 0 ? instruction.Id : store.NextId++,
                        AccountId = instruction.AccountId,
                        DeliveryTypeId = instruction.Type,
                        DeliveryType = instruction.Type == 1 ? "VEND" : "OCS",
                        Instructions = instruction.Instructions,
                        ExpiryDate = instruction.Expiry
                    });
                }
            }
            var invTransferIdMapping = (Read<List<SyncInvTransferModel>>(root) ?? new List<SyncInvTransferModel>()).Select(t =>
            {
                int oldId = t.Id;
                var saved = SaveInvTransfer(credential, t);
                return new InvTransferIdMappingModel { OldId = oldId, NewId = saved.InvTransferId, NewInvoiceNumber = saved.UpdatedInvoiceNumber };
            }).ToArray();
            return new SynchronizeResponse { IdMapping = idMapping, InvTransferIdMapping = invTransferIdMapping };
        }

        /// <summary>
        /// Why the back office won't take the visit: a machine not on the route, a visit it didn't schedule,
        /// or a cash bag that isn't the route's or holds another visit's cash that day.
        /// </summary>
        string Refusal(int routeId, DateTime date, SyncRestockModel visit)
        {
            var machine = store.Machines.FirstOrDefault(m => m.AssetId == visit.AssetId && m.RouteId == routeId);
            if (machine == null)
            {
                return $"Machine {visit.AssetId} is not on route {routeId}.";
            }
            if (visit.RestockId > 0 && !store.Restocks.Any(r => r.RestockId == visit.RestockId && r.AssetId == visit.AssetId))
            {
                return $"Restock {visit.RestockId} is not scheduled for {machine.AssetNumber}.";
            }
            if (visit.CashBagId != null)
            {
                var bag = store.CashBags.GetValueOrDefault(routeId, new List<CashBagModel>()).FirstOrDefault(b => b.Id == visit.CashBagId);
                if (bag == null)
                {
                    return $"Cash bag {visit.CashBagId} is not one of route {routeId}'s.";
                }
                var other = store.ServicedRestocks.FirstOrDefault(s => s.ScheduleDate == date && s.Restock.CashBagId == bag.Id && s.Restock.RestockId != visit.RestockId);
                if (other != null)
                {
                    return $"Cash bag {bag.BagNumber} is in use on restock {other.Restock.RestockId}.";
                }
            }
            return null;
        }

        /// <summary>
        /// Keeps the visit as serviced on its day in place of what it held before: a visit made on the device
        /// joins the schedule of that day under a server id.
        /// </summary>
        IdMappingModel Serviced(int routeId, DateTime date, SyncRestockModel visit)
        {
            var map = new IdMappingModel { OldId = visit.RestockId, NewId = visit.RestockId };
            if (visit.RestockId <= 0)
            {
                map.NewId = store.NextId++;
                // A visit made on the device is a service or (RestockTypeId 1) a collect.
                store.Restocks.Add(new RestockModel { AssetId = visit.AssetId, RestockId = map.NewId, Action = visit.RestockTypeId == 1 ? "Collect" : "Service", VisitNumber = visit.VisitNumber });
                store.RestockDates[map.NewId] = date;
            }
            visit.RestockId = map.NewId;
            var lanes = Read<List<RestockDetailModel>>(string.IsNullOrEmpty(visit.DetailXml) ? null : XElement.Parse(visit.DetailXml)) ?? new List<RestockDetailModel>();
            lanes.ForEach(l => l.RestockId = map.NewId);
            store.ServicedRestocks.RemoveAll(s => s.Restock.RestockId == map.NewId);
            store.ServicedRestocks.Add(new ServicedRestock { RouteId = routeId, ScheduleDate = date, Restock = visit, Lanes = lanes });
            return map;
        }

        /// <summary>
        /// The Current Service Card Status report: the route's visits of the day, each serviced (when, the
        /// sales meter and the cash bag) or not.
        /// </summary>
        DriverReportResponse ServiceCardStatusReport(ReportParams reportParams)
        {
            var route = store.Routes.FirstOrDefault(r => r.Id == reportParams.RouteId);
            if (route == null)
            {
                return new DriverReportResponse { Response = ResponseCode.NoData, ErrorMessage = $"Route {reportParams.RouteId} is not known." };
            }
            var date = reportParams.ReportDate.Date;
            var lines = new List<string> { store.Company?.CompanyName, "Current Service Card Status", $"{route.Description}    {date:yyyy-MM-dd}", "Account   Machine   Visit   Status   Sales meter   Cash bag" };
            foreach (var machine in store.Machines.Where(m => m.RouteId == route.Id))
            {
                foreach (var restock in store.Restocks.Where(r => r.AssetId == machine.AssetId && store.IsOn(r, date)))
                {
                    var visit = ServicedRestock.Find(store, restock.RestockId, date)?.Restock;
                    var bag = store.CashBags.GetValueOrDefault(route.Id, new List<CashBagModel>()).FirstOrDefault(b => b.Id == visit?.CashBagId);
                    string account = store.Accounts.FirstOrDefault(a => a.Id == machine.AccountId)?.AccountName;
                    lines.Add(visit == null ? $"{account}   {machine.AssetNumber}   {restock.RestockId}   Not serviced"
                        : $"{account}   {machine.AssetNumber}   {restock.RestockId}   Serviced {visit.TimeServiced:HH:mm}   {visit.SalesMeter}   {bag?.BagNumber}");
                }
            }
            return new DriverReportResponse { pdfReport = Pdf(lines) };
        }

        /// <summary>The element of the sync XML that XmlSerializer writes T as, read back; null when there is none.</summary>
        static T Read<T>(XElement root) where T : class
        {
            var serializer = new XmlSerializer(typeof(T));
            var element = root == null ? null : new[] { root }.Concat(root.Elements()).FirstOrDefault(e => serializer.CanDeserialize(e.CreateReader()));
            return element == null ? null : (T)serializer.Deserialize(new StringReader(element.ToString()));
        }
    }

    /// <summary>A visit a route synchronized: its day, what was entered (server id) and its lanes.</summary>
    public class ServicedRestock
    {
        public int RouteId { get; set; }
        public DateTime ScheduleDate { get; set; }
        public SyncRestockModel Restock { get; set; }
        public List<RestockDetailModel> Lanes { get; set; }

        public static ServicedRestock Find(BackOfficeStore store, int? restockId, DateTime date)
        {
            return store.ServicedRestocks.FirstOrDefault(s => s.Restock.RestockId == restockId && s.ScheduleDate == date.Date);
        }

        /// <summary>The route database's row of the visit: the machine's, with what was entered, sent.</summary>
        public RestockModel ApplyTo(RestockModel row)
        {
            var r = Restock;
            row.DateEntered = r.DateEntered;
            row.TimeServiced = r.TimeServiced;
            row.SalesMeter = r.SalesMeter;
            row.CashlessMeter = (int)r.CashlessMeter;
            row.CardSales = r.CardSales;
            row.CashBagId = r.CashBagId ?? 0;
            row.RestockTypeId = r.RestockTypeId;
            row.Notes = r.Notes;
            row.DEXReport = r.DEXReport;
            row.DexId = r.DexID;
            row.CoinRefunds = r.CoinRefunds;
            row.BillRefunds = r.BillRefunds;
            row.CoinCommission = r.CoinCommission;
            row.BillCommission = r.BillCommission;
            row.CoinTestVends = r.CoinTestVends;
            row.BillTestVends = r.BillTestVends;
            row.NeedsReService = r.NeedsReService;
            row.HasSynced = true;
            return row;
        }
    }
}
