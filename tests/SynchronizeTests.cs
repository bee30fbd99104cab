/*
 * Tests synchronization in two ways. The first class drives the running app against the in-process
 * store: services and invoices are entered, then synchronized with the network on, off or pointed
 * at an unreachable address, and the store's records and screens are checked. Its constructor
 * records the size of the store's lists, and Dispose cuts them back to those sizes and clears the
 * serviced restocks, so anything a test sent is removed. The second class builds route databases
 * directly and passes the XML from the data layer to an API service over its own seed, without
 * using the app's screens.
 */
using System;
using System.IO;
using System.Linq;
using Cytatra.VendSysMobileX;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using MobileXApiServer;
using SQLite;
using VendSysMobile.DomainModel;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// A driver of Route 101 synchronizes what the day entered and logs out; the server keeps it and
    /// the route's next database shows it. The store's synchronized visits and invoices are taken out
    /// again after each test, so the other tests' logins of the day see the seed's schedule.
    /// </summary>
    [Collection("app")]
    public class SynchronizeTests : IDisposable
    {
        readonly RunningApp app;
        /// <summary>
        /// The sizes of the store's lists before the test; Dispose removes everything added after
        /// them.
        /// </summary>
        readonly int restocks, invoices, invoiceLines;

        public SynchronizeTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
            restocks = app.Store.Restocks.Count;
            invoices = app.Store.InvoiceHistory.Count;
            invoiceLines = app.Store.InvoiceHistoryDetails.Count;
        }

        public void Dispose()
        {
            // The network is turned back on first, because a failing test can stop while it is
            // off.
            app.Do("network on");
            app.Store.ServicedRestocks.Clear();
            // RemoveRange removes from the recorded count to the end, which is the part the test
            // appended.
            app.Store.Restocks.RemoveRange(restocks, app.Store.Restocks.Count - restocks);
            app.Store.InvoiceHistory.RemoveRange(invoices, app.Store.InvoiceHistory.Count - invoices);
            app.Store.InvoiceHistoryDetails.RemoveRange(invoiceLines, app.Store.InvoiceHistoryDetails.Count - invoiceLines);
        }

        SQLiteConnection Database() => new SQLiteConnection(Path.Combine(app.DataFolder, "files", "Database.sqlite"));

        void DriverLogin()
        {
            app.DriverLogin();
            app.Do($"tap {app.Line("[Service Accounts]")}");
        }

        /// <summary>From the account list: the machine's service with the fill of its first lane and the cash bag; back on the list.</summary>
        void Service(string account, string machine, int bag, string dex = null)
        {
            // The account's row is found by its name followed by " |", and the line below it is
            // tapped.
            app.Do($"tap {app.Line(account + " |") + 1}");
            app.Do($"tap {app.Line(machine)}");
            if (dex != null)
            {
                // When an audit is given, it is read and confirmed, then the cable is detached so
                // it does not stay on for later screens.
                app.Do("dex " + Path.Combine(AppContext.BaseDirectory, dex));
                app.Do($"tap {app.Line("[DEX]")}");
                app.Do($"tap {app.Line("[OK]")}");
                app.Do("dex off");
            }
            // Enters 12 in the first lane's quantity field, moves on to the next page, picks the
            // bag and saves.
            app.Do($"type {app.Line("GridNumberEntry")} 12");
            app.Do($"tap {app.Line(app.Screen.Last(l => l.EndsWith(". []")))}");
            app.Do($"pick {app.Line("Picker Bag #")} {bag}");
            app.Do($"tap {app.Line("[Save]")}");
            app.Do("back");
        }

        /// <summary>From the account list, the synchronize screen's last tab: unserviced machines allowed, Synchronize.</summary>
        void Synchronize()
        {
            app.Do($"tap {app.Line("[Synchronize]")}");
            app.SynchronizeOnLastTab();
        }

        /// <summary>
        /// Returns null when the server has no serviced record for the restock, which the tests use
        /// to show that nothing was sent.
        /// </summary>
        ServicedRestock Serviced(int restockId) => app.Store.ServicedRestocks.SingleOrDefault(s => s.Restock.RestockId == restockId);

        [Fact]
        public void A_driver_synchronizes_a_service_and_an_invoice_logs_out_and_the_next_login_shows_the_machine_serviced()
        {
            DriverLogin();
            Service("City Library", "(A5001)", 12, "dex-snack-A5001.txt");

            // The invoice is made offline, so the synchronize sends it.
            app.Do($"tap {app.Line("Riverside Gym |") + 1}");
            app.Do($"tap {app.Line("[Sales Invoice]")}");
            app.Do($"tap {app.Line("row: Front Desk") + 1}");
            app.Do($"tap {app.Line("Load the account's products?") - 1}");
            app.Do($"tap {app.Line("[Add Account Products]")}");
            // The network is off while the invoice is finished, so the invoice stays on the device
            // to be sent by the synchronize.
            app.Do("network off");
            app.Do("scan 049000012345");
            app.Do($"tap {app.Line("[Finalize]")}");
            // Confirms dialogs until the signature page opens, without depending on how many
            // appear.
            while (app.Screen[0] != "== SignaturePage ==")
                app.Do($"tap {app.Line("[OK]")}");
            // Draws a stroke on the signature pad and types the signer's name, which is needed
            // before the invoice can be finalized.
            app.Do($"draw {app.Line("(draw)")} 60 -20");
            app.Do($"type {app.Line("(Name)")} Dev Patel");
            app.Do($"tap {app.Line("[OK]")}");
            app.Do("network on");
            app.Do("back");

            Synchronize();
            Assert.Contains(app.Screen, l => l.EndsWith("City Library - Snack machine uploaded successfully"));
            Assert.Contains(app.Screen, l => l.Contains("Riverside Gym-101-") && l.EndsWith("upload success"));
            Assert.Contains(app.Screen, l => l.EndsWith("Finalize completed without errors"));
            // The line right after the Synchronize button holds the final result.
            Assert.EndsWith(". Finalize completed without errors", app.Screen[app.Line("[Synchronize]") + 1]);
            var visit = Serviced(7001);
            // Bag 12 is stored as cash bag id 2, and the sales meter comes from the audit that was
            // read.
            Assert.True(visit.Restock.CashBagId == 2 && visit.Restock.SalesMeter == 2215 && visit.ScheduleDate == DateTime.Today);
            Assert.Equal(12, visit.Lanes.Single(l => l.Code == "10").QtyIn);
            var invoice = app.Store.InvoiceHistory.Last();
            // The server numbered the invoice from 90001 upward, and the device's record now
            // carries that id and is no longer marked new.
            Assert.True(invoice.AccountId == 1005 && invoice.Id >= 90001);
            using (var db = Database())
                Assert.False(db.Table<InvTransferModel>().ToList().Single(t => t.Id == invoice.Id).IsNew);

            app.Do($"tap {app.Line("[Done]")}");
            app.Do($"tap {app.Line("[Service Card Status Report]")}");
            app.Do($"tap {app.Line("[Print]")}");
            string report = InventoryTests.PdfText(File.ReadAllBytes(Path.Combine(app.DataFolder, "printed", "VendsysMobileReport.pdf")));
            Assert.Contains("City Library   A5001   7001   Serviced", report);
            Assert.Contains("City Library   A5005   7002   Not serviced", report);
            app.Do($"tap {app.Line("[Close]")}");
            app.Do($"tap {app.Line("[Logout]")}");
            Assert.Equal("== VendSys Mobile X ==", app.Screen[0]);
            // Logging out after a successful synchronize leaves an archive of the day's database.
            Assert.True(File.Exists(Path.Combine(app.DataFolder, "files", "dbArchive1.sqlite")));

            DriverLogin();
            // Logging in again builds the list from the server, and City Library shows one of its
            // two machines serviced.
            Assert.Contains(app.Screen, l => l.StartsWith("6. City Library |") && l.Contains("| 1/2 |"));
            app.Do($"tap {app.Line("City Library |") + 1}");
            Assert.Contains(app.Screen, l => l.Contains("[✓  [SYNC SUCCESS] Lobby - Snack (A5001)"));
        }

        [Fact]
        public void Offline_or_with_the_server_out_of_reach_the_service_stays_to_send_with_its_error_and_the_next_synchronize_sends_it()
        {
            DriverLogin();
            Service("City Library", "(A5001)", 11);
            app.Do("network off");
            Synchronize();
            // With the network off, the app stops at once with a network error and does not try to
            // upload.
            Assert.Equal(new[] { "== Network Error ==", "An internet connection is required." }, app.Screen.Take(2));
            app.Do($"tap {app.Line("[OK]")}");
            app.Do("network on");

            var client = (WebClient)App.Locator.WebClient;
            string url = client.Url;
            // Points the client at an address nothing listens on, so the upload fails while the
            // network is on; the finally block restores the URL for the tests that follow.
            client.Url = "http://127.0.0.1:1/MobileXApiSvc/MobileXApi.svc";
            try
            {
                app.Do($"tap {app.Line("[Synchronize]")}");
            }
            finally
            {
                client.Url = url;
            }
            Assert.Contains("17. Failed to upload restock City Library - Snack machine", app.Screen);
            Assert.Contains(app.Screen, l => l.EndsWith("Sync Completed with Errors"));
            // A synchronize with errors does not offer Logout, so the driver cannot leave with
            // data still unsent.
            Assert.DoesNotContain(app.Screen, l => l.EndsWith("[Logout]"));
            app.Do($"tap {app.Line("[Done]")}");
            app.Do($"tap {app.Line("[Cancel]")}");
            app.Do($"tap {app.Line("City Library |") + 1}");
            Assert.Contains(app.Screen, l => l.Contains("[✓ [SYNC ERRORS] Lobby - Snack (A5001)"));
            // Nothing reached the server, and the machine is marked with its sync error on the
            // device.
            Assert.Null(Serviced(7001));
            app.Do("back");

            Synchronize();
            Assert.Contains(app.Screen, l => l.EndsWith("Finalize completed without errors"));
            // The retry sends the service with bag 11, which is stored as cash bag id 1.
            Assert.Equal(1, Serviced(7001).Restock.CashBagId);
            using var db = Database();
            // After a successful synchronize the device keeps no sync errors.
            Assert.Equal(0, db.ExecuteScalar<int>("select count(*) from SyncError"));
        }

        [Fact]
        public void A_visit_the_server_refuses_leaves_the_sync_partial_and_the_next_one_sends_only_that_visit()
        {
            DriverLogin();
            Service("City Library", "(A5001)", 12);
            Service("City Library", "(A5005)", 11);
            // The back office took A5005's visit off the schedule meanwhile.
            var visit = app.Store.Restocks.Single(r => r.RestockId == 7002);
            int index = app.Store.Restocks.IndexOf(visit);
            // Taking visit 7002 off the store makes the server refuse it; the finally block puts
            // it back at the same index so the seed's order is kept.
            app.Store.Restocks.Remove(visit);
            try
            {
                Synchronize();
            }
            finally
            {
                app.Store.Restocks.Insert(index, visit);
            }
            Assert.Contains(app.Screen, l => l.EndsWith("City Library - Snack machine uploaded successfully"));
            Assert.Contains(app.Screen, l => l.EndsWith("City Library - Drink machine upload error: Restock 7002 is not scheduled for A5005."));
            Assert.Contains(app.Screen, l => l.EndsWith("There was 1 failure while uploading.  Contact VendSys Support"));
            // A partial failure ends with the database being sent to the server.
            Assert.Equal("SendDatabase", app.Store.Uploads.Last().Operation);
            Assert.DoesNotContain(app.Screen, l => l.EndsWith("[Logout]"));
            app.Do($"tap {app.Line("[Done]")}");
            app.Do($"tap {app.Line("[Cancel]")}");

            Synchronize();
            // The retry counts both restocks but sends only the one that failed before.
            Assert.Contains(app.Screen, l => l.EndsWith("Restocks: 2 entered, 1 already uploaded"));
            Assert.Contains(app.Screen, l => l.EndsWith("City Library - Drink machine uploaded successfully"));
            Assert.DoesNotContain(app.Screen, l => l.EndsWith("City Library - Snack machine uploaded successfully"));
            Assert.Contains(app.Screen, l => l.EndsWith("Finalize completed without errors"));
            Assert.Equal(1, Serviced(7002).Restock.CashBagId);
        }

        [Fact]
        public void A_cash_bag_that_holds_another_visits_cash_that_day_is_chosen_again_and_the_sync_runs_again()
        {
            DriverLogin();
            Service("City Library", "(A5001)", 12);
            // Another device of the route sent A5005's visit with bag 12 meanwhile.
            app.Store.ServicedRestocks.Add(new ServicedRestock
            {
                RouteId = 101, ScheduleDate = DateTime.Today, Lanes = new(),
                Restock = new SyncRestockModel { AssetId = 5005, RestockId = 7002, CashBagId = 2, DateEntered = DateTime.Now, TimeServiced = DateTime.Now }
            });
            Synchronize();
            Assert.Equal(new[] { "== Invalid Cash Bag ==", "The cash bag 12 is in use on another restock. Choose a different Cash Bag, then save/finalize again" }, app.Screen.Take(2));
            app.Do($"tap {app.Line("[OK]")}");
            // The replacement picker offers only the bags the server still has free.
            Assert.Contains(app.Screen, l => l.EndsWith("Picker Choose a cash bag: (none) [11 | 13]"));
            app.Do($"tap {app.Line("[Save]")}");
            // Saving with no bag chosen is refused.
            Assert.Contains("Choose a cash bag first.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            app.Do($"pick {app.Line("Picker Choose a cash bag")} 13");
            app.Do($"tap {app.Line("[Save]")}");

            Assert.Contains(app.Screen, l => l.EndsWith("City Library - Snack machine uploaded successfully"));
            Assert.Contains(app.Screen, l => l.EndsWith("Finalize completed without errors"));
            // With bag 13, which arrives as cash bag id 4, the synchronize runs again and finishes
            // without errors.
            Assert.Equal(4, Serviced(7001).Restock.CashBagId);
        }

        [Fact]
        public void Changing_the_login_menus_route_with_a_service_to_send_finalizes_it_first_and_a_failed_finalize_keeps_the_route()
        {
            app.ManagerOnRoute101();
            app.Do($"tap {app.Line("[Service Accounts]")}");
            Service("City Library", "(A5001)", 12);
            app.Do("back");

            // Opens the route picker, chooses Route 102 and agrees to replace the device's route
            // data.
            void ChangeRoute()
            {
                app.Do($"tap {app.Line("Select Route") + 1}");
                app.Do($"tap {app.Line("Route 102 Airport]")}");
                Assert.Equal("Changing the route replaces the route's data on this device. Continue?", app.Screen[1]);
                app.Do($"tap {app.Line("[Yes]")}");
            }
            app.Do("network off");
            ChangeRoute();
            // Offline, the pending service cannot be finalized, so the route change stops and
            // Route 101 stays selected.
            Assert.Equal(new[] { "== Error ==", "The route could not be finalized." }, app.Screen.Take(2));
            app.Do($"tap {app.Line("[OK]")}");
            Assert.Contains("5. Route 101 Downtown (tap)", app.Screen);
            Assert.Null(Serviced(7001));

            app.Do("network on");
            ChangeRoute();
            Assert.Contains("5. Route 102 Airport (tap)", app.Screen);
            // Once online, the change sends the service first; its bag id is the route's bag
            // number 12.
            Assert.Equal(12, app.Store.CashBags[101].Single(b => b.Id == Serviced(7001).Restock.CashBagId).BagNumber);
        }
    }
}

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// The sync XML that the app's DataAccess builds, as the server stand-in takes and refuses it, over a
    /// route database the server builds; in the app's collection, since the XML names the device and company.
    /// </summary>
    [Collection("app")]
    public class SynchronizeDataTests : IDisposable
    {
        /// <summary>
        /// A new folder under the temporary path for each test instance, deleted again by Dispose.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        /// <summary>
        /// A store over its own seed, so what these tests synchronize never reaches the running
        /// app's store.
        /// </summary>
        readonly BackOfficeStore store = BackOfficeStore.LoadSeed();
        static readonly DateTime Day = new DateTime(2025, 1, 6);

        public SynchronizeDataTests(RunningApp app)
        {
        }

        DataAccess Route(DateTime date)
        {
            // The file name carries the day, so each day gets its own database; building the same
            // day again overwrites that day's file.
            string database = Path.Combine(folder, $"Route{date:yyMMdd}.sqlite");
            RouteDatabaseBuilder.BuildRouteDatabase(database, store, 101, date);
            return new DataAccess(database, Path.Combine(folder, "photoDb.sqlite"));
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void A_visit_made_on_the_device_takes_the_servers_id_and_the_days_next_database_holds_it_serviced()
        {
            var service = new MobileXApiService(store);
            var dal = Route(Day);
            // Creates a service visit on the device for machine 5011 and returns its local id.
            int id = dal.CreateRestock(5011, RestockType.Service);
            var restock = dal.GetRestocksByAssetIdOrRestockId(null, id).Single();
            restock.DateEntered = Day.AddHours(9);
            restock.CashBagId = 1;
            restock.CoinRefunds = 1.5m;
            var lanes = dal.GetRestockDetails(5011, id, false, false, false, false, false, false);
            lanes.ForEach(l => l.QtyIn = 3);
            dal.UpdateRestock(restock, lanes);
            // Records an earlier failure so the test can check that the error moves with the id
            // change below.
            dal.SaveSyncError(SyncType.Restock, id, "An earlier try failed");
            Assert.Contains(dal.GetUnservicedMachines(), m => m.AssetNumber == "A5001");
            Assert.DoesNotContain(dal.GetUnservicedMachines(), m => m.AssetNumber == "A5011");
            // Bag id 1 is listed by its number, 11, as the only bag in use.
            Assert.Equal(new[] { 11 }, dal.GetAssignedCashBagNumbers().Select(b => b.BagNumber));
            Assert.Equal(1.5m, dal.GetEnteredRefundCommissionTestVend().Single().Refunds);

            // Builds the XML of this one restock only.
            string xml = dal.GetSyncXml(id, 0, out _);
            // Each of these four inputs is refused with a message, and store.ServicedRestocks
            // stays empty, so nothing is kept from them.
            Assert.Equal("Machine 5011 is not on route 102.", service.SynchronizeRestock(null, xml.Replace("<RouteID>101</RouteID>", "<RouteID>102</RouteID>")).ErrorMessage);
            Assert.Equal("Cash bag 3 is not one of route 101's.", service.SynchronizeRestock(null, xml.Replace("<CashBagId>1</CashBagId>", "<CashBagId>3</CashBagId>")).ErrorMessage);
            Assert.Equal("Empty XML String Received", service.SynchronizeRestock(null, "").ErrorMessage);
            Assert.StartsWith("Invalid sync XML: ", service.SynchronizeRestock(null, "<Sync>").ErrorMessage);
            Assert.Empty(store.ServicedRestocks);

            // The accepted XML gives one mapping from the device's id to a server id of 90001 or
            // above.
            var map = service.SynchronizeRestock(null, xml).IdMapping.Single();
            Assert.True(map.OldId == id && map.NewId >= 90001);
            // The id is changed before the visit is marked synced, so the flag is set on the row
            // under its new id.
            dal.UpdateRestockId(map.OldId, map.NewId);
            dal.SetRestockSynced(map.NewId, true);
            Assert.Empty(dal.GetEnteredRestocks());
            Assert.Equal(map.NewId, dal.GetSyncedRestocks().Single().RestockId);
            // The lanes and the sync error recorded earlier now sit under the server's id.
            Assert.Single(dal.SyncErrorsById(SyncType.Restock, map.NewId));
            Assert.All(dal.GetRestockDetails(5011, map.NewId, false, false, false, false, false, false), l => Assert.Equal(3, l.QtyIn));
            dal.RefreshConnection(SqliteDbType.VendSys);

            // A database rebuilt for the same day holds the visit under the server's id as synced,
            // with its time and bag; the next day's database has no restock for the machine.
            var next = Route(Day).GetRestocksByAssetIdOrRestockId(5011, null).Single();
            Assert.True(next.RestockId == map.NewId && next.HasSynced && next.DateEntered == Day.AddHours(9) && next.CashBagId == 1);
            Assert.Null(Route(Day.AddDays(1)).GetRestocksByAssetIdOrRestockId(5011, null).Single().RestockId);
        }

        [Fact]
        public void The_days_sync_carries_changed_delivery_instructions_and_unsent_invoices_which_the_server_numbers()
        {
            var service = new MobileXApiService(store);
            var dal = Route(Day);
            // Changes a delivery instruction on the device so that the day's sync carries it.
            dal.InsertUpdateNewAccountDeliveryInstruction(null, 1005, 2, "Ring the bell", null);
            using (var db = new SQLiteConnection(Path.Combine(folder, $"Route{Day:yyMMdd}.sqlite")))
            {
                // Writes an unsent invoice with a negative local id straight into the route
                // database.
                db.Insert(new InvTransferModel { Id = -5, TransferTypeId = (int)TransferType.SalesInvoice, TransferDate = Day, AccountId = 1005, IsNew = true, SignatureImage = new byte[] { 1 }, SalesTotal = 6.74m });
            }
            dal.SaveSyncError(SyncType.SyncXml, 0, "Empty XML String Received");

            // No single restock is named, so the whole day is sent; the out value counts the
            // service calls in the XML, here none.
            string xml = dal.GetSyncXml(null, 12345, out int serviceCalls);
            Assert.Equal(0, serviceCalls);
            var response = service.Synchronize(null, xml);
            Assert.Empty(response.IdMapping);
            var invoice = response.InvTransferIdMapping.Single();
            // The server numbers the invoice with an S followed by its new id.
            Assert.True(invoice.OldId == -5 && invoice.NewInvoiceNumber == "S" + invoice.NewId);
            Assert.Contains(store.InvoiceHistory, i => i.Id == invoice.NewId && i.AccountId == 1005);
            Assert.Contains(store.DeliveryInstructions, i => i.AccountId == 1005 && i.Instructions == "Ring the bell" && i.Id >= 90001);

            // Clearing for a partial sync removes the changed delivery instructions and the
            // recorded sync errors from the device.
            dal.ClearDatabaseForPartialSync();
            Assert.Empty(dal.GetModifiedAccountDeliveryInstructions());
            Assert.Empty(dal.SyncErrorsBySyncType(SyncType.SyncXml));
            dal.RefreshConnection(SqliteDbType.VendSys);
        }
    }
}
