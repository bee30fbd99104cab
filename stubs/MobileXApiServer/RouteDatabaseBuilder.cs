// Stand-in for the back-office server: builds the SQLite files that the logins return, with
// sqlite-net over the same classes that the app's IDataAccess reads each table with. The four
// *Tables methods below are the one list of tables (class, and so table name) and their rows:
//   company:   CompanyInfo (CompanyInfoModel), Warehouse (WarehouseModel), SessionSetting (SessionSettingModel),
//              WebAppSettingModel (WebAppSettingModel)
//   user:      UserSession (UserSessionModel), UserPermission (UserPermissionModel)
//   warehouse: Route (RouteModel), Product (ProductModel), ProductGroupModel, ProductPackageModel, ProductBarcodeModel,
//              WarehouseProduct (WarehouseProductModel, the products at the warehouse), InvGLCode (InvGLCodeModel),
//              TaxCodeModel, TaxRateModel, PromotionModel, PromotionProductModel, PromotionAccountModel, Supplier (SupplierModel),
//              SupplierProductModel, PurchaseOrder and PurchaseOrderDetail (the orders and invoices to receive)
//   route:     Driver (DriverModel), AccountModel (AccountModel), LocationModel (LocationModel),
//              Restock (RestockModel), AccountPriceFull (AccountPriceFullModel),
//              PlanogramBuilderDetailModelServer (PlanogramBuilderDetailModelServer), ModelModel (ModelModel),
//              AccountContact (AccountContactModel), AccountDeliveryInstructionModel (AccountDeliveryInstructionModel),
//              ServiceCall (ServiceCallModel), RestockDetailModel (RestockDetailModel), CashBagModel (CashBagModel),
//              BillChangerSetModel (BillChangerSetModel), BillChangerSchedule (BillChangerSchedule),
//              AccountGlRate (AccountGlRateModel), GlTaxRates (GlTaxRates), InvoiceHistoryModel, InvoiceHistoryDetailModel,
//              RestockPickModel (what to pick for each restock), InvTransferModel and
//              InvTransferDetailModel (the OCS orders to deliver, the route's transfers and counts),
//              SelectionModel (SelectionModel),
//              AccountStandardOrderParModel (the accounts' par and standing-order lines, from their prices)
// DriverLogin sends company + warehouse + route tables; VendSysDoLogin's template company + user;
// GetVendSysLoginWarehouseData/RouteData merge warehouse (+ route) tables into the device's file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using SQLite;
using VendSysMobile.DomainModel;

namespace MobileXApiServer
{
    public static class RouteDatabaseBuilder
    {
        static List<(Type, IEnumerable)> CompanyTables(BackOfficeStore s) => new()
        {
            (typeof(CompanyInfoModel), new[] { s.Company }),
            (typeof(WarehouseModel), s.Warehouses),
            (typeof(SessionSettingModel), s.SessionSettings),
            (typeof(WebAppSettingModel), s.WebAppSettings),
        };

        static List<(Type, IEnumerable)> UserTables(BackOfficeStore s, UserSessionModel user) => new()
        {
            (typeof(UserSessionModel), new[] { user }),
            (typeof(UserPermissionModel), Permissions(s, user.UserId)),
        };

        static List<(Type, IEnumerable)> WarehouseTables(BackOfficeStore s, int warehouseId) => new()
        {
            (typeof(RouteModel), s.Routes.Where(r => r.WarehouseId == warehouseId).Select(Copy<RouteModel>).ToList()),
            (typeof(ProductModel), s.Products),
            (typeof(ProductGroupModel), s.ProductGroups),
            (typeof(ProductPackageModel), s.ProductPackages),
            (typeof(ProductBarcodeModel), s.ProductBarcodes),
            (typeof(WarehouseProductModel), s.Products.Select(p => new WarehouseProductModel { WarehouseId = warehouseId, ProductId = p.Id, DefaultPrice = p.DefaultPrice, Cost = p.Cost, ProductGroupId = p.ProductGroupId, AvailableForOCS = p.AvailableForOCS }).ToList()),
            (typeof(InvGLCodeModel), s.GLCodes),
            (typeof(TaxCodeModel), s.TaxCodes),
            (typeof(TaxRateModel), s.TaxRates),
            (typeof(PromotionModel), s.Promotions),
            (typeof(PromotionProductModel), s.PromotionProducts),
            (typeof(PromotionAccountModel), s.PromotionAccounts),
            (typeof(SupplierModel), s.Suppliers),
            (typeof(SupplierProductModel), s.SupplierProducts),
            (typeof(PurchaseOrderModel), PurchaseOrders(s, warehouseId)),
            (typeof(PurchaseOrderDetailModel), s.PurchaseOrderDetails.Where(d => PurchaseOrders(s, warehouseId).Any(o => o.Id == d.InvTransferId)).ToList()),
        };

        /// <summary>The warehouse's purchase orders and invoices still to receive.</summary>
        static List<PurchaseOrderModel> PurchaseOrders(BackOfficeStore s, int warehouseId) =>
            s.PurchaseOrders.Where(o => o.Dest_WarehouseId == warehouseId && o.TransferStatusId != (int)TransferStatus.Posted).ToList();

        static List<(Type, IEnumerable)> RouteTables(BackOfficeStore s, int? routeId, DateTime scheduleDate)
        {
            var drivers = s.Routes.Where(r => r.Id == routeId).Select(Copy<DriverModel>).ToList();
            drivers.ForEach(d => d.ScheduleDate = scheduleDate);
            var accountIds = s.Accounts.Where(a => a.RouteId == routeId).Select(a => a.Id).ToHashSet();
            var assetIds = s.Machines.Where(m => m.RouteId == routeId).Select(m => m.AssetId).ToHashSet();
            var orders = s.InvTransfers.Where(t => accountIds.Contains(t.AccountId ?? 0) && (t.DeliveryDate ?? scheduleDate).Date == scheduleDate.Date).Select(Copy<InvTransferModel>).ToList();
            orders.ForEach(o => o.DeliveryDate = scheduleDate.Date);
            orders.AddRange(s.InvTransfers.Where(t => routeId != null && (t.Source_RouteId == routeId || t.Dest_RouteId == routeId)));
            return new()
            {
                (typeof(DriverModel), drivers),
                (typeof(AccountModel), s.Accounts.Where(a => accountIds.Contains(a.Id)).ToList()),
                (typeof(LocationModel), s.Locations.Where(l => accountIds.Contains(l.AccountId)).ToList()),
                (typeof(RestockModel), s.Machines.Where(m => assetIds.Contains(m.AssetId)).SelectMany(m => Visits(s, m, scheduleDate)).ToList()),
                (typeof(AccountPriceFullModel), s.Prices.Where(p => accountIds.Contains(p.AccountId)).ToList()),
                (typeof(PlanogramBuilderDetailModelServer), s.Lanes.Where(l => assetIds.Contains(l.AssetId)).ToList()),
                (typeof(ModelModel), s.Models),
                (typeof(AccountContactModel), s.AccountContacts.Where(c => accountIds.Contains(c.AccountId)).ToList()),
                (typeof(AccountDeliveryInstructionModel), s.DeliveryInstructions.Where(i => accountIds.Contains(i.AccountId)).ToList()),
                (typeof(ServiceCallModel), s.ServiceCalls.Where(c => accountIds.Contains(c.AccountId ?? 0)).Select(Copy<ServiceCallModel>).ToList()),
                (typeof(RestockDetailModel), s.RestockDetails.Where(d => assetIds.Contains(d.AssetId) && s.Restocks.Any(r => r.RestockId == d.RestockId)).Select(d => Detail(s, d)).ToList()),
                (typeof(CashBagModel), s.CashBags.GetValueOrDefault(routeId ?? 0, new List<CashBagModel>())),
                (typeof(BillChangerSetModel), s.BillChangerSets),
                (typeof(BillChangerSchedule), s.BillChangerSchedules.Where(b => assetIds.Contains(b.AssetId)).ToList()),
                (typeof(AccountGlRateModel), s.AccountGlRates.Where(r => accountIds.Contains(r.AccountId)).ToList()),
                (typeof(GlTaxRates), s.GlTaxRates.Where(r => accountIds.Contains(r.AccountId)).ToList()),
                (typeof(InvoiceHistoryModel), s.InvoiceHistory.Where(i => accountIds.Contains(i.AccountId)).ToList()),
                (typeof(InvoiceHistoryDetailModel), s.InvoiceHistoryDetails.Where(d => s.InvoiceHistory.Any(i => i.Id == d.InvTransferId && accountIds.Contains(i.AccountId))).ToList()),
                (typeof(RestockPickModel), s.Restocks.Where(r => assetIds.Contains(r.AssetId) && s.IsOn(r, scheduleDate)).SelectMany(r => Picks(s, r, scheduleDate)).ToList()),
                (typeof(InvTransferModel), orders),
                (typeof(InvTransferDetailModel), s.InvTransferDetails.Where(d => orders.Any(o => o.Id == d.InvTransferId)).ToList()),
                (typeof(SelectionModel), s.Selections),
                (typeof(AccountStandardOrderParModel), StandingOrderPars(s, accountIds)),
            };
        }

        /// <summary>
        /// A machine's rows in the Restock table: one for each of its restocks scheduled on the date, or the
        /// machine alone (no RestockId) when it is not on the schedule.
        /// </summary>
        static IEnumerable<RestockModel> Visits(BackOfficeStore s, RestockModel machine, DateTime scheduleDate)
        {
            var visits = s.Restocks.Where(r => r.AssetId == machine.AssetId && s.IsOn(r, scheduleDate)).Select(r =>
            {
                var row = Copy<RestockModel>(machine);
                row.RestockId = r.RestockId;
                row.Action = r.Action;
                row.VisitNumber = r.VisitNumber;
                return row;
            }).ToList();
            return visits.Any() ? visits : new[] { machine };
        }

        /// <summary>
        /// The accounts' par and standing-order lines: one for each product (package) at a location (0: the
        /// account as a whole) whose price has a par or a standard order quantity, priced at its lowest tier.
        /// </summary>
        static List<AccountStandardOrderParModel> StandingOrderPars(BackOfficeStore s, HashSet<int> accountIds)
        {
            return s.Prices.Where(p => accountIds.Contains(p.AccountId) && (p.Par != null || p.StandardOrderQty != null))
                .GroupBy(p => (p.AccountId, p.LocationId, p.ProductId, p.AccountProductPackageId))
                .Select(g => g.OrderBy(p => p.MinimumOrderQty).First())
                .Select(p =>
                {
                    var product = s.Products.FirstOrDefault(x => x.Id == p.ProductId);
                    var package = s.ProductPackages.FirstOrDefault(k => k.Id == p.AccountProductPackageId);
                    int units = p.AccountProductPackageUnits ?? package?.Units ?? 1;
                    return new AccountStandardOrderParModel
                    {
                        AccountId = p.AccountId,
                        LocationId = p.LocationId ?? 0,
                        ProductId = p.ProductId,
                        ProductPackageId = p.AccountProductPackageId ?? 0,
                        Product = product?.Description,
                        PackageDescription = package?.Description ?? "Each",
                        Units = units,
                        Price = p.AccountPackagePrice ?? (product?.DefaultPrice ?? 0) * units,
                        Par = p.Par ?? 0,
                        StandardOrderQty = p.StandardOrderQty ?? 0,
                        IsDirty = false
                    };
                }).ToList();
        }

        /// <summary>
        /// A restock's lane as the route database holds it: with its product's description.
        /// </summary>
        static RestockDetailModel Detail(BackOfficeStore s, RestockDetailModel lane)
        {
            var detail = Copy<RestockDetailModel>(lane);
            detail.Product = s.Products.FirstOrDefault(p => p.Id == lane.ProductId)?.Description;
            return detail;
        }

        /// <summary>
        /// What to pick for a restock: per product, the units that its machine's lanes sold since the last
        /// visit (as its forecast has them, and Service Machines shows them), which the visit fills again.
        /// </summary>
        static IEnumerable<RestockPickModel> Picks(BackOfficeStore s, RestockModel restock, DateTime scheduleDate)
        {
            var forecast = s.Forecasts.FirstOrDefault(f => f.AssetId == restock.AssetId) ?? new MachineForecast();
            int days = forecast.DaysSinceVisit(scheduleDate);
            return forecast.Lanes.GroupBy(l => l.ProductId).Select(g => new RestockPickModel { RestockId = restock.RestockId.Value, ProductId = g.Key, PickQty = g.Sum(l => l.SoldAfter(days)) });
        }

        /// <summary>
        /// Writes the database a driver login returns for a route and a schedule date: the
        /// company's tables, the route's warehouse (its routes, the products) and the route's data.
        /// </summary>
        public static void BuildRouteDatabase(string path, BackOfficeStore store, int routeId, DateTime scheduleDate)
        {
            int warehouseId = store.Routes.First(r => r.Id == routeId).WarehouseId;
            using var db = new SQLiteConnection(path);
            Fill(db, CompanyTables(store).Concat(WarehouseTables(store, warehouseId)).Concat(RouteTables(store, routeId, scheduleDate)));
        }

        internal static byte[] RouteDatabase(BackOfficeStore store, int routeId, DateTime scheduleDate)
        {
            return WithFile(null, path => BuildRouteDatabase(path, store, routeId, scheduleDate));
        }

        /// <summary>VendSysDoLogin's DatabaseTemplate: the company's and the user's tables.</summary>
        internal static byte[] UserDatabase(BackOfficeStore store, UserSessionModel user)
        {
            return WithFile(null, path =>
            {
                using var db = new SQLiteConnection(path);
                Fill(db, CompanyTables(store).Concat(UserTables(store, user)));
            });
        }

        /// <summary>
        /// The device's file with a warehouse's tables (and, given a route, that route's) put in
        /// place of what they held; clearAll also empties the route tables when no route is given.
        /// </summary>
        internal static byte[] MergeData(byte[] database, BackOfficeStore store, int warehouseId, int? routeId, DateTime scheduleDate, bool clearAll)
        {
            return WithFile(database, path =>
            {
                using var db = new SQLiteConnection(path);
                var tables = WarehouseTables(store, warehouseId);
                if (routeId.HasValue || clearAll)
                {
                    tables.AddRange(RouteTables(store, routeId, scheduleDate));
                }
                Fill(db, tables);
            });
        }

        internal static List<UserPermissionModel> Permissions(BackOfficeStore s, int userId)
        {
            return s.UserPermissions.GetValueOrDefault(userId, new List<int>()).Select(id => new UserPermissionModel { PermissionId = id }).ToList();
        }

        internal static T Copy<T>(object item)
        {
            return JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(item));
        }

        static void Fill(SQLiteConnection db, IEnumerable<(Type, IEnumerable)> tables)
        {
            foreach (var (type, rows) in tables)
            {
                CreateTable(db, type);
                db.DeleteAll(db.GetMapping(type));
                db.InsertAll(rows, type);
            }
        }

        /// <summary>
        /// RestockModel marks both AssetId and RestockId [PrimaryKey], which sqlite-net's
        /// CreateTable refuses ("more than one primary key"); such a table gets the same columns
        /// as sqlite-net maps them, with no key.
        /// </summary>
        static void CreateTable(SQLiteConnection db, Type type)
        {
            var map = db.GetMapping(type);
            if (map.Columns.Count(c => c.IsPK) < 2)
            {
                db.CreateTable(type);
                return;
            }
            var columns = map.Columns.Select(c => $"\"{c.Name}\" {Orm.SqlType(c, db.StoreDateTimeAsTicks, db.StoreTimeSpanAsTicks)}");
            db.Execute($"create table if not exists \"{map.TableName}\" ({string.Join(", ", columns)})");
        }

        static byte[] WithFile(byte[] content, Action<string> build)
        {
            string path = Path.Combine(Path.GetTempPath(), "mobilexapi-" + Guid.NewGuid().ToString("N") + ".db");
            try
            {
                File.WriteAllBytes(path, content ?? Array.Empty<byte>());
                build(path);
                return File.ReadAllBytes(path);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
