// Stand-in for the back-office server: the operations the app reaches, each a public method named
// as the SOAP operation, with parameters named as in 004's IMobileXApi (SoapEndpoint matches them
// by name; a parameter left out here is simply not read). Every answer is computed from the store
// and the request. A new response object's Response is ResponseCode.Success (0).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;
using MobileXApiModel.Model;
using MobileXApiModel.Model.Technician;
using MobileXApiModel.Response;
using VendSysMobile.DomainModel;

namespace MobileXApiServer
{
    public partial class MobileXApiService
    {
        readonly BackOfficeStore store;

        public MobileXApiService(BackOfficeStore store)
        {
            this.store = store;
        }

        // ---- licence and logins ----

        public LicenseResult Validate(string licenseKey)
        {
            return new LicenseResult { Response = ResponseCode.Error, Validated = false, ErrorMessage = "This server validates no licence." };
        }

        public LoginResponse DriverLogin(Credential credential, DateTime scheduleDate)
        {
            var route = store.Routes.FirstOrDefault(r => r.Id == credential?.RouteID);
            if (route == null)
            {
                return new LoginResponse { Response = ResponseCode.InvalidCredentials, ErrorMessage = $"Route {credential?.RouteID} is not known." };
            }
            if (route.DriverPIN != credential.PIN)
            {
                return new LoginResponse { Response = ResponseCode.InvalidLogin, ErrorMessage = $"Wrong PIN for {route.Description}." };
            }
            return new LoginResponse { database = RouteDatabaseBuilder.RouteDatabase(store, route.Id, scheduleDate) };
        }

        public DoVendSysLoginResponse VendSysDoLogin(Credential credential)
        {
            var user = store.Users.FirstOrDefault(u => string.Equals(u.Username, credential?.Username, StringComparison.OrdinalIgnoreCase));
            if (user == null)
            {
                return new DoVendSysLoginResponse { Response = ResponseCode.InvalidCredentials, ErrorMessage = $"User '{credential?.Username}' is not known." };
            }
            if (user.Password != credential.Password)
            {
                return new DoVendSysLoginResponse { Response = ResponseCode.InvalidLogin, ErrorMessage = "Wrong password." };
            }
            var session = RouteDatabaseBuilder.Copy<UserSessionModel>(user);
            session.Password = null;
            session.SessionStartDate = DateTime.Now;
            return new DoVendSysLoginResponse
            {
                DatabaseTemplate = RouteDatabaseBuilder.UserDatabase(store, session),
                vendsysLoginModel = new VendsysLoginModel
                {
                    UserSession = session,
                    Permissions = RouteDatabaseBuilder.Permissions(store, user.UserId),
                    Settings = store.SessionSettings,
                    CompanyInfo = store.Company,
                },
            };
        }

        public RouteDriverResponse GetRouteDrivers(int warehouseId)
        {
            return new RouteDriverResponse { RouteDrivers = store.Routes.Where(r => r.WarehouseId == warehouseId).Select(RouteDatabaseBuilder.Copy<RouteDriver>).ToArray() };
        }

        public GetWarehousesResponse VendSysGetWarehouses(GetWarehousesRequest request)
        {
            var list = store.Warehouses
                .Where(w => (w.Active || request?.IncludeInactive == true) && (request == null || request.RegionId == 0 || w.RegionId == request.RegionId))
                .Select(w => new GetWarehousesResponse.WarehouseModel { Id = w.Id, Description = w.Description, RegionId = w.RegionId, Active = w.Active })
                .ToList();
            if (request?.IncludeNullRow == true)
            {
                list.Insert(0, new GetWarehousesResponse.WarehouseModel { Description = "" });
            }
            return new GetWarehousesResponse { Warehouses = list };
        }

        public WarehouseResponse GetWarehouses()
        {
            return new WarehouseResponse { Warehouses = store.Warehouses.Select(w => new Warehouse(w)).ToArray() };
        }

        public Response<byte[]> GetVendSysLoginRouteData(GetVendSysLoginRouteDataRequest request)
        {
            if (!store.Routes.Any(r => r.Id == request.RouteId && r.WarehouseId == request.WarehouseId))
            {
                return new Response<byte[]> { Response = ResponseCode.Error, ErrorMessage = $"Route {request.RouteId} is not in warehouse {request.WarehouseId}." };
            }
            return new Response<byte[]> { Result = RouteDatabaseBuilder.MergeData(request.Database, store, request.WarehouseId, request.RouteId, request.PickDate, request.DeleteDataTablesBeforeUpdate) };
        }

        public Response<byte[]> GetVendSysLoginWarehouseData(GetVendSysLoginWarehouseDataRequest request)
        {
            if (!store.Warehouses.Any(w => w.Id == request.WarehouseId))
            {
                return new Response<byte[]> { Response = ResponseCode.Error, ErrorMessage = $"Warehouse {request.WarehouseId} is not known." };
            }
            return new Response<byte[]> { Result = RouteDatabaseBuilder.MergeData(request.Database, store, request.WarehouseId, null, request.PickDate, request.DeleteDataTablesBeforeUpdate) };
        }

        public ProductImagesResponse GetProductImages(string productIds)
        {
            var ids = (productIds ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse);
            return new ProductImagesResponse
            {
                productImages = ids.Select(id => new ProductImageResponseModel { productId = id, productImage = store.ProductImages.GetValueOrDefault(id) }).ToArray()
            };
        }

        // ---- uploads ----

        /// <summary>
        /// Keeps the sync XML. Every element in it named InvTransfer, InvTransferModel or
        /// SyncInvTransferModel with an Id child is an invoice: it gets a server id and invoice
        /// number, sent back in InvTransferIdMapping.
        /// </summary>
        public SynchronizeResponse Synchronize(Credential credential, string syncXml)
        {
            if (string.IsNullOrWhiteSpace(syncXml))
            {
                return new SynchronizeResponse { Response = ResponseCode.Error, ErrorMessage = "Empty XML String Received" };
            }
            XDocument doc;
            try
            {
                doc = XDocument.Parse(syncXml);
            }
            catch (XmlException ex)
            {
                return new SynchronizeResponse { Response = ResponseCode.Error, ErrorMessage = "Invalid sync XML: " + ex.Message };
            }
            Keep(credential, syncXml);
            var mappings = doc.Descendants()
                .Where(e => e.Name.LocalName is "InvTransfer" or "InvTransferModel" or "SyncInvTransferModel")
                .Select(e => e.Elements().FirstOrDefault(c => c.Name.LocalName == "Id"))
                .Where(id => id != null && int.TryParse(id.Value, out _))
                .Select(id => NewInvoice(int.Parse(id.Value)))
                .ToArray();
            return new SynchronizeResponse { IdMapping = new IdMappingModel[0], InvTransferIdMapping = mappings };
        }

        public InvTransferResponse SaveInvTransfer(Credential credential, SyncInvTransferModel invTransfer)
        {
            Keep(credential, invTransfer);
            // A transfer the server keeps (not a sale) is saved again under its id; any other gets the server's.
            if (SalesTypes.Contains(invTransfer.TransferTypeId) || !store.InvTransfers.Any(t => t.Id == invTransfer.Id))
            {
                var map = NewInvoice(invTransfer.Id);
                invTransfer.Id = map.NewId;
                invTransfer.InvoiceNumber = string.IsNullOrEmpty(invTransfer.InvoiceNumber) ? map.NewInvoiceNumber : invTransfer.InvoiceNumber;
            }
            AddInvoiceHistory(invTransfer);
            ReceivePurchaseOrder(invTransfer);
            KeepInvTransfer(invTransfer);
            return new InvTransferResponse { InvTransferId = invTransfer.Id, UpdatedInvoiceNumber = invTransfer.InvoiceNumber };
        }

        /// <summary>Saves the lane over the machine's lane of the same index (or adds it); the
        /// next route database holds it.</summary>
        public BaseResponse SaveMachineLane(Credential credential, SyncPlanogramBuilderDetailModel model)
        {
            if (!store.Machines.Any(m => m.AssetId == model.AssetId))
            {
                return new BaseResponse { Response = ResponseCode.Error, ErrorMessage = $"Machine {model.AssetId} is not known." };
            }
            var lane = store.Lanes.FirstOrDefault(l => l.AssetId == model.AssetId && l.LaneIndex == model.LaneIndex);
            if (lane == null)
            {
                lane = new PlanogramBuilderDetailModelServer { MachineLaneId = store.NextId++, AssetId = model.AssetId, LaneIndex = model.LaneIndex };
                store.Lanes.Add(lane);
            }
            lane.ProductId = model.ProductId;
            lane.Price = model.Price;
            lane.Par = model.Par;
            lane.Max = model.Max;
            lane.Enabled = model.Enabled;
            return Keep(credential, model);
        }

        /// <summary>
        /// Sets the par and standard order quantity of the account's prices of the product (package) at the
        /// location; a product the account has no price for there becomes its product, at the warehouse's price.
        /// A line of an account, product or location that the back office doesn't know is refused, and
        /// nothing of the call is kept.
        /// </summary>
        public BaseResponse SaveStandingOrderPar(Credential credential, ObservableCollection<SyncAccountStandardOrderPar> asops)
        {
            asops ??= new ObservableCollection<SyncAccountStandardOrderPar>();
            var unknown = asops.FirstOrDefault(par => !store.Accounts.Any(a => a.Id == par.AccountId) || !store.Products.Any(p => p.Id == par.ProductId)
                || par.LocationId != null && !store.Locations.Any(l => l.Id == par.LocationId && l.AccountId == par.AccountId));
            if (unknown != null)
            {
                return new BaseResponse { Response = ResponseCode.Error, ErrorMessage = $"Account {unknown.AccountId} has no product {unknown.ProductId} at location {unknown.LocationId}." };
            }
            foreach (var par in asops)
            {
                var prices = store.Prices.Where(p => p.AccountId == par.AccountId && p.ProductId == par.ProductId && p.LocationId == par.LocationId && p.AccountProductPackageId == par.ProductPackageId).ToList();
                if (prices.Count == 0)
                {
                    prices.Add(new AccountPriceFullModel { AccountId = par.AccountId, LocationId = par.LocationId, ProductId = par.ProductId, AccountProductPackageId = par.ProductPackageId, IsAccountProduct = true });
                    store.Prices.AddRange(prices);
                }
                foreach (var price in prices)
                {
                    price.Par = par.Par;
                    price.StandardOrderQty = par.StandardOrderQty;
                }
            }
            return Keep(credential, asops);
        }

        public Response<AvailableRouteCashBagsResponse> GetAvailableRouteCashBags(int routeId)
        {
            return new Response<AvailableRouteCashBagsResponse> { Result = new AvailableRouteCashBagsResponse { RouteCashBags = store.CashBags.GetValueOrDefault(routeId, new List<CashBagModel>()).ToList() } };
        }

        public BaseResponse SendDatabase(Credential credential, byte[] database, bool isRecoveryDatabase) => Keep(credential, database);
        public BaseResponse SendAccountEmail(Credential credential, SyncAccountEmailModel syncAccountEmailModel) => Keep(credential, syncAccountEmailModel);
        public BaseResponse SyncRouteSession(Credential credential, SyncSessionModel routeSession) => Keep(credential, routeSession);
        public BaseResponse SyncDebugInfo(Credential credential, ObservableCollection<string> debugInfo) => Keep(credential, debugInfo);
        public BaseResponse SendErrorEmail(Credential credential, SendEmailRequest request) => Keep(credential, request);
        public BaseResponse SaveRestockPhoto(Credential credential, ObservableCollection<SyncAssetPhotoModel> assetPhotos) => Keep(credential, assetPhotos);
        public BaseResponse SaveGpsData(Credential credential, string GPSDataXml) => Keep(credential, GPSDataXml);
        public BaseResponse SaveCrashLog(Credential credential, string crashLog) => Keep(credential, crashLog);

        // ---- service calls ----

        public Response<ServiceCalls> GetServiceCalls()
        {
            return new Response<ServiceCalls>
            {
                Result = new ServiceCalls
                {
                    ServiceCallList = store.ServiceCalls.Select(Listed).ToList(),
                    ServiceCallProductList = store.ServiceCalls.SelectMany(c => c.Products ?? new ObservableCollection<TechnicianServiceCallProduct>()).ToList(),
                    ServiceCallHistory = store.ServiceCalls.SelectMany(c => c.History ?? new List<TechnicianServiceCallHistoryItem>()).ToList(),
                    ServiceCallComplaints = store.Complaints,
                    ServiceCallStatuses = store.ServiceCallStatuses,
                    Technicians = Technicians().ToList(),
                }
            };
        }

        public Response<NewServiceCallDetails> GetNewServiceCallDetails()
        {
            return new Response<NewServiceCallDetails>
            {
                Result = new NewServiceCallDetails
                {
                    Warehouses = store.Warehouses.ToDictionary(w => w.Id, w => w.Description),
                    Accounts = store.Accounts.ToDictionary(a => a.Id, a => a.AccountName),
                    Contacts = store.AccountContacts.Select(c => new ServiceCallAccountContact { Id = c.Id, AccountId = c.AccountId, FullName = $"{c.FirstName} {c.LastName}", Email = c.EmailAddress, PhoneNumber = c.OfficePhone }).ToList(),
                    Technicians = Technicians().ToList(),
                    Statuses = store.ServiceCallStatuses,
                    Complaints = store.Complaints,
                }
            };
        }

        public Response<ObservableCollection<TechnicianServiceCallComplaint>> GetServiceCallComplaints() => Ok(store.Complaints);
        public Response<ObservableCollection<TechnicianServiceCallCause>> GetServiceCallCauses(int complaintId) => Ok(store.Causes.Where(c => c.ComplaintId == complaintId));
        public Response<ObservableCollection<TechnicianServiceCallCorrection>> GetServiceCallCorrections(int causeId) => Ok(store.Corrections.Where(c => c.CauseId == causeId));
        public Response<ObservableCollection<ServiceCallTechnician>> GetServiceCallTechnicians() => Ok(Technicians());

        public Response<ObservableCollection<ServiceCallPhoto>> GetServiceCallPhotos(int serviceCallId)
        {
            return Ok(store.ServiceCalls.Where(c => c.Id == serviceCallId).SelectMany(c => c.Photos ?? new ObservableCollection<ServiceCallPhoto>()));
        }

        public Response<ObservableCollection<TechnicianServiceCallProduct>> SearchServiceCallProducts()
        {
            return Ok(store.Products.Select(p => new TechnicianServiceCallProduct { ProductId = p.Id, Number = p.Number, Description = p.Description, Cost = p.Cost, Enabled = true }));
        }

        public Response<ObservableCollection<ServiceCallAsset>> SearchServiceCallAssets(int routeId, int accountId, int locationId, bool onlyRemoteMonitored, bool onlyAssetsWithMenu)
        {
            return Ok(store.Machines
                .Where(m => (routeId == 0 || m.RouteId == routeId) && (accountId == 0 || m.AccountId == accountId) && (locationId == 0 || m.LocationId == locationId))
                .Where(m => (!onlyRemoteMonitored || m.IsAssetMonitored) && (!onlyAssetsWithMenu || m.MenuId > 0))
                .Select(Asset));
        }

        public Response<ObservableCollection<ServiceCallAsset>> GetServiceCallWarehouseMachines(int warehouseId)
        {
            return Ok(store.Machines.Where(m => store.Routes.Any(r => r.Id == m.RouteId && r.WarehouseId == warehouseId)).Select(Asset));
        }

        public Response<ObservableCollection<RouteModel>> GetServiceCallAccountRoutes(int accountId)
        {
            var routeIds = store.Accounts.Where(a => a.Id == accountId).Select(a => a.RouteId)
                .Concat(store.Machines.Where(m => m.AccountId == accountId).Select(m => m.RouteId));
            return Ok(store.Routes.Where(r => routeIds.Contains(r.Id)).Select(RouteDatabaseBuilder.Copy<RouteModel>));
        }

        // ---- helpers ----

        BaseResponse Keep(Credential credential, object data, [CallerMemberName] string operation = null)
        {
            store.Uploads.Add(new Upload(operation, credential?.RouteID ?? 0, data));
            return new BaseResponse();
        }

        InvTransferIdMappingModel NewInvoice(int oldId)
        {
            int id = store.NextId++;
            return new InvTransferIdMappingModel { OldId = oldId, NewId = id, NewInvoiceNumber = "S" + id };
        }

        IEnumerable<ServiceCallTechnician> Technicians()
        {
            return store.Users.Select(u => new ServiceCallTechnician { Id = u.UserId, FullName = $"{u.FirstName} {u.LastName}", IsAdministrator = u.IsAdministrator });
        }

        ServiceCallAsset Asset(RestockModel m)
        {
            var route = store.Routes.FirstOrDefault(r => r.Id == m.RouteId);
            return new ServiceCallAsset
            {
                AssetId = m.AssetId,
                AssetNumber = m.AssetNumber,
                RouteId = m.RouteId,
                Route = route?.Description,
                WarehouseId = route?.WarehouseId ?? 0,
                Warehouse = store.Warehouses.FirstOrDefault(w => w.Id == route?.WarehouseId)?.Description,
                AccountId = m.AccountId,
                Account = store.Accounts.FirstOrDefault(a => a.Id == m.AccountId)?.AccountName,
                LocationId = m.LocationId ?? 0,
                Location = m.Location,
                Active = true,
            };
        }

        static Response<ObservableCollection<T>> Ok<T>(IEnumerable<T> items)
        {
            return new Response<ObservableCollection<T>> { Result = new ObservableCollection<T>(items) };
        }
    }
}
