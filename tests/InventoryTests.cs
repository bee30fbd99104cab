/*
 * Drives the shared running app's inventory screens as a driver and as a warehouse manager. Each
 * test then checks both the app's database and the server's store, which uploads change. Printed
 * reports are read back as text from the PDF the app writes into its printed folder.
 * InventoryDataTests works without the app: one test uses DataAccess on a freshly built route
 * database, and the other calls MobileXApiService on the seed directly and reads its PDF reports
 * through PdfText.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cytatra.VendsysMobileX.Model;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using MobileXApiServer;
using SQLite;
using UglyToad.PdfPig;
using VendSysMobile.DomainModel;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// Inventory transactions: a driver's and a warehouse user's transfers, a micromarket count and
    /// the reports the server builds of them.
    /// </summary>
    [Collection("app")]
    public class InventoryTests
    {
        readonly RunningApp app;

        public InventoryTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        /// <summary>
        /// Each call opens a new connection, and callers dispose it with using.
        /// </summary>
        SQLiteConnection Database() => new SQLiteConnection(Path.Combine(app.DataFolder, "files", "Database.sqlite"));

        void DriverTransactions()
        {
            app.DriverLogin();
            app.Do($"tap {app.Line("[Edit Transactions]")}");
        }

        /// <summary>
        /// Joins the text of every page with line breaks; it is internal static so the data tests
        /// can read the server's reports with it.
        /// </summary>
        internal static string PdfText(byte[] pdf)
        {
            using var document = PdfDocument.Open(pdf);
            return string.Join("\n", document.GetPages().Select(p => p.Text));
        }

        [Fact]
        public void A_driver_sends_a_waste_transfer_of_a_scanned_and_a_listed_product_and_prints_its_report_with_the_route()
        {
            // A report printed after a longer one is printed whole, with nothing of the longer one after it.
            app.DriverLogin();
            // The requisition is printed first, then the stock count, to the same file.
            app.Do($"tap {app.Line("[Inventory Reports]")}");
            app.Do($"tap {app.Line("row: Route Requisition")}");
            app.Do($"tap {app.Line("[Print Report]")}");
            app.Do($"tap {app.Line("[Print]")}");
            app.Do($"tap {app.Line("[Close]")}");
            app.Do($"tap {app.Line("row: Route Stock Count")}");
            app.Do($"tap {app.Line("[Print Report]")}");
            app.Do($"tap {app.Line("[Stock Count]")}");
            app.Do($"tap {app.Line("[Print]")}");
            // The size the print screen shows must equal the size of the file now on disk.
            Assert.Contains($"1. PDF document, {new FileInfo(Path.Combine(app.DataFolder, "printed", "VendsysMobileReport.pdf")).Length} bytes", app.Screen);
            app.Do($"tap {app.Line("[Close]")}");
            app.Do($"tap {app.Line("[Close]")}");
            app.Do($"tap {app.Line("[Edit Transactions]")}");
            app.Do($"tap {app.Line("[Waste]")}");
            app.Do($"tap {app.Line("[Add]")}");
            // The scanned product joins the transfer at quantity 1 (product 3 in the assert
            // below), and the two rows tapped after the scan add Bottled Water and Candy Bar.
            app.Do("scan 028400090858");
            app.Do($"tap {app.Line("row: Bottled Water")}");
            app.Do($"tap {app.Line("row: Candy Bar")}");
            app.Do("back");
            // A line's delete icon follows its name, minus, quantity and plus.
            app.Do($"tap {app.Line("Candy Bar (tap)") + 6}");
            Assert.DoesNotContain(app.Screen, l => l.Contains("Candy Bar"));
            // Bottled Water's quantity entry is four lines below its name and is set to 3.
            app.Do($"type {app.Line("Bottled Water (tap)") + 4} 3");
            app.Do($"tap {app.Line("[Transfer]")}");
            Assert.Contains("The transfer was sent.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");

            InvTransferModel waste;
            using (var db = Database())
            {
                // The waste is the only route-waste transfer in the app's database. Its lines are
                // product 3 with 1 and Bottled Water, product 5, with 3; a null Qty counts as 0.
                waste = db.Table<InvTransferModel>().ToList().Single(t => t.TransferTypeId == (int)TransferType.RouteWaste);
                Assert.Equal(new[] { (3, 1), (5, 3) }, db.Table<InvTransferDetailModel>().ToList().Where(d => d.InvTransferId == waste.Id).Select(d => (d.ProductId, d.Qty ?? 0)).OrderBy(d => d));
            }
            // Once sent, the local copy carries the server's positive id and is no longer marked
            // new.
            Assert.True(waste.Id > 0 && !waste.IsNew && waste.Source_RouteId == 101);
            // The server holds the same lines under that id.
            Assert.Equal(new[] { (3, 1), (5, 3) }, app.Store.InvTransferDetails.Where(d => d.InvTransferId == waste.Id).Select(d => (d.ProductId, d.Qty ?? 0)).OrderBy(d => d));

            app.Do($"tap {app.Line($"row: Route Waste | Id: {waste.Id}.")}");
            app.Do($"tap {app.Line("[Print]")}");
            app.Do($"tap {app.Line("[Print]")}");
            string text = PdfText(File.ReadAllBytes(Path.Combine(app.DataFolder, "printed", "VendsysMobileReport.pdf")));
            Assert.Contains("Route: Route 101 Downtown", text);
            Assert.Contains($"RouteWaste {waste.Id}", text);
            // The last column is the stock left after the waste, as the data test traces for
            // colas: 80 counted less 5 is 75.
            Assert.Contains("P005   Bottled Water   Each   3   21", text);
            app.Do($"tap {app.Line("[Close]")}");
        }

        [Fact]
        public void A_warehouse_user_is_told_an_empty_transfer_has_nothing_to_send_and_then_sends_one_of_two_products()
        {
            app.ManagerOnWarehouse("Warehouse");
            app.Do($"tap {app.Line("[Warehouse Transactions]")}");
            // Screen[1] starts with its number, a dot and a space, which Substring(3) cuts off.
            Assert.Equal("Warehouse Transactions", app.Screen[1].Substring(3));
            app.Do($"tap {app.Line("[Warehouse Transfer]")}");
            app.Do($"tap {app.Line("[Transfer]")}");
            Assert.Contains("There is nothing to transfer.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            // The empty transfer is refused and nothing is listed.
            Assert.DoesNotContain(app.Screen, l => l.Contains("row: Inter-Warehouse Transfer"));

            app.Do($"tap {app.Line("[Warehouse Transfer]")}");
            app.Do($"tap {app.Line("[Add]")}");
            // Here the scanned product is product 1, and the tapped row adds Potato Chips, product
            // 3.
            app.Do("scan 049000012345");
            app.Do($"tap {app.Line("row: Potato Chips")}");
            app.Do("back");
            app.Do($"tap {app.Line("[Transfer]")}");
            app.Do($"tap {app.Line("[OK]")}");

            // The transfer is listed with its server id and is still Open.
            Assert.Contains(app.Screen, l => l.Contains("row: Inter-Warehouse Transfer | Id: 9") && l.EndsWith("Status: Open"));
            using var db = Database();
            var transfer = db.Table<InvTransferModel>().ToList().Single(t => t.TransferTypeId == (int)TransferType.InterWarehouseTransfer);
            var kept = app.Store.InvTransfers.Single(t => t.Id == transfer.Id);
            // Its source is warehouse 1, the one ManagerOnWarehouse picks by default.
            Assert.Equal(1, kept.Source_WarehouseId);
            Assert.Equal(new[] { 1, 3 }, app.Store.InvTransferDetails.Where(d => d.InvTransferId == transfer.Id).Select(d => d.ProductId).OrderBy(p => p));
        }

        [Fact]
        public void A_driver_counts_two_products_of_a_micromarket_one_scanned_and_the_server_has_the_counts()
        {
            DriverTransactions();
            app.Do($"tap {app.Line("[Micromarket Stock Count]")}");
            // OK stays disabled until an account and a micromarket are chosen.
            Assert.Contains(app.Screen, l => l.EndsWith(". [OK] (disabled)"));
            app.Do($"tap {app.Line("row: Tech Campus Commons")}");
            app.Do($"tap {app.Line("row: Cafe micro market")}");
            // The Partial Inventory switch is the line after its label.
            app.Do($"tap {app.Line("Partial Inventory") + 1}");
            app.Do($"tap {app.Line("[OK]")}");
            // The scan adds product 3, and Bottled Water, product 5, is added through the search.
            app.Do("scan 028400090858");
            app.Do($"tap {app.Line("[Search]")}");
            app.Do($"tap {app.Line("row: Bottled Water")}");
            app.Do($"tap {app.Line("[OK]")}");
            app.Do($"type {app.Line("row: Potato Chips") + 2} 7");
            app.Do($"type {app.Line("row: Bottled Water") + 2} 15");
            app.Do($"tap {app.Line("[Save]")}");

            Assert.Contains(app.Screen, l => l.EndsWith(". [Micromarket Stock Count]"));
            using (var db = Database())
            {
                // Counts for the Cafe micro market, asset 5026, are stored and marked synced once
                // saved.
                Assert.Equal(new[] { (3, 7, true), (5, 15, true) }, db.Table<MicromarketInventoryCountModel>().ToList().Where(c => c.AssetId == 5026).Select(c => (c.ProductId, c.Quantity, c.DidSync)).OrderBy(c => c));
            }
            Assert.Equal(new[] { (3, 7), (5, 15) }, app.Store.MarketProductCounts.Where(c => c.AssetId == 5026).Select(c => (c.ProductId, c.Quantity)).OrderBy(c => c));
        }

        [Fact]
        public void A_route_transaction_on_the_login_menu_downloads_the_routes_data_before_it_opens()
        {
            app.ManagerOnRoute101();
            app.Do($"tap {app.Line("[Edit Transactions]")}");
            // Before any transfer is opened on this route, the list is empty.
            Assert.DoesNotContain(app.Screen, l => l.Contains("row: "));

            app.Do($"tap {app.Line("[Return]")}");
            Assert.Equal("== Inventory Transfer ==", app.Screen[0]);
            app.Do($"tap {app.Line("[Cancel]")}");
            // Opening a transfer downloaded the route's data, so after Cancel the route's
            // requisition is listed.
            Assert.Contains(app.Screen, l => l.Contains("row: Route Requisition | Id: 85001. Date: 2025-01-06. Status: Posted"));
        }
    }

    /// <summary>
    /// The rules under the inventory screens: which transfers the device holds as sent or still to
    /// send, micromarkets and their counts, and the server's stock and reports.
    /// </summary>
    public class InventoryDataTests : IDisposable
    {
        /// <summary>
        /// Created for each test's own instance; Dispose removes it with everything in it.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void The_device_lists_the_servers_transfers_apart_from_its_own_unsent_ones_and_keeps_micromarket_counts_until_sent()
        {
            string database = Path.Combine(folder, "Database.sqlite");
            RouteDatabaseBuilder.BuildRouteDatabase(database, BackOfficeStore.LoadSeed(), 101, new DateTime(2025, 1, 6));
            var dal = new DataAccess(database, Path.Combine(folder, "photoDb.sqlite"));

            // The route's requisition and count, not the OCS orders it delivers.
            Assert.Equal(new[] { 85001, 85002 }, dal.GetSyncedInvTranfers().Select(t => t.Id).OrderBy(id => id));
            // At first the device has no unsent route transfers.
            Assert.Empty(dal.GetRouteInvTransfers());
            var waste = new InvTransferModel { Id = -1, TransferTypeId = (int)TransferType.RouteWaste, TransferStatusId = (int)TransferStatus.Open, Source_RouteId = 101, IsNew = true };
            dal.InsertInvTransfer(waste, new List<InvTransferDetailModel> { new InvTransferDetailModel { Id = -1, ProductId = 3, Qty = 2 } }, false);
            // A local waste with a negative id and IsNew set is listed as the route's unsent
            // transfer.
            Assert.Equal(-1, dal.GetRouteInvTransfers().Single().Id);
            dal.DeleteInvTransfer(-1);
            Assert.Empty(dal.GetRouteInvTransfers());
            // Deleting the transfer removes its detail lines as well.
            Assert.Empty(dal.GetInvTransferDetails(-1));

            Assert.Equal(new[] { "Cafe micro market", "Lounge micro market" }, dal.GetAllMicromarkets().Select(m => m.Description));
            dal.SaveMicromarketCount(new List<MicromarketInventoryCountModel>
            {
                new MicromarketInventoryCountModel { AssetId = 5026, ProductId = 1, Quantity = 4 },
                new MicromarketInventoryCountModel { AssetId = 5027, ProductId = 2, Quantity = 9 },
            });
            dal.MicromarketCountDidSync(5026, 1);
            // After 5026's product 1 is marked synced, only 5027's count is left.
            Assert.Equal((5027, 2, 9), dal.GetMarketProductCounts().Select(c => (c.AssetId, c.ProductId, c.Quantity)).Single());
            // Refreshed here because this class's Dispose only deletes the folder.
            dal.RefreshConnection(SqliteDbType.VendSys);
        }

        [Fact]
        public void The_servers_stock_moves_with_each_transfer_kept_and_its_reports_show_it()
        {
            // The service runs on its own copy of the seed, with no HTTP in between.
            var service = new MobileXApiService(BackOfficeStore.LoadSeed());
            // Returns the report's text, or the error message when the response has no PDF.
            string Report(int reportId, int transferId)
            {
                var response = service.GetDriverReport(null, new ReportParams(reportId, 101, new DateTime(2025, 1, 6)) { Params = { ["invTransferId"] = transferId.ToString() } });
                return response.pdfReport == null ? response.ErrorMessage : InventoryTests.PdfText(response.pdfReport);
            }

            // Route 101 held 36 colas and 40 chips; the requisition's 2 cases of 24 and 30 chips came before the count.
            Assert.Contains("P001   Cola 12oz   80   84   -4", Report(2, 85002));
            // Each row shows counted, expected and difference. For colas, expected is 36 plus 2
            // cases of 24, which is 84, and 80 counted gives -4. For chips, expected is 40 plus
            // 30, which is 70, and 65 counted gives -5.
            Assert.Contains("P003   Potato Chips   65   70   -5", Report(2, 85002));
            Assert.Contains("P001   Cola 12oz   Case of 24   2   432", Report(3, 85001));

            // A waste after the count takes from what was counted; sent again, it keeps its id and its new lines.
            var waste = new SyncInvTransferModel
            {
                Id = -1, TransferTypeId = (int)TransferType.RouteWaste, TransferStatusId = (int)TransferStatus.Open, Source_RouteId = 101, TransferDate = new DateTime(2025, 1, 7),
                Details = new[] { new SyncInvTransferDetailModel { Id = -1, ProductId = 1, Qty = 5 } }
            };
            // A new transfer sent with id -1 gets a server id back.
            int id = service.SaveInvTransfer(null, waste).InvTransferId;
            // The waste is taken from the 80 counted colas, so 80 less 5 leaves 75.
            Assert.Contains("P001   Cola 12oz   Each   5   75", Report(3, id));
            waste.Details[0].Qty = 6;
            // Sending the same transfer a second time returns the same id.
            Assert.Equal(id, service.SaveInvTransfer(null, waste).InvTransferId);
            // Its lines are replaced, not added: 80 less 6 is 74, not 75 less 6.
            Assert.Contains("P001   Cola 12oz   Each   6   74", Report(3, id));

            // A transfer id with no transfer, and a report id the service lacks, both come back as
            // messages.
            Assert.Equal("There is no transfer to report on.", Report(3, 99));
            Assert.Equal("Report 4 is not available.", Report(4, 85001));
        }
    }
}
