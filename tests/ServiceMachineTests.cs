/*
 * Tests the servicing of a machine in two ways. The first class drives the running app: a
 * simulated DEX cable is fed an audit file with the "dex" command, the service screens are walked,
 * and the results are read back from the device's SQLite database. The second class builds route
 * databases straight from the seed into a temporary folder and calls the data layer directly, with
 * no user interface involved. Tests in the first class share the app's collection, so Dispose
 * turns the cable off to stop one test's audit from leaking into the next.
 */
using System;
using System.IO;
using System.Linq;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using MobileXApiServer;
using SQLite;
using VendSysMobile.DomainModel;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// A driver of Route 101 services machines from account detail: DEX over the launcher's cable
    /// (or from the server for a remote-monitored machine), the summary, lanes, cash bag and save;
    /// and the DEX test page of the start page.
    /// </summary>
    [Collection("app")]
    public class ServiceMachineTests : IDisposable
    {
        readonly RunningApp app;

        public ServiceMachineTests(RunningApp app)
        {
            this.app = app;
            // Each test begins on the start screen, whatever screen the test before it left open.
            app.GoToStart();
        }

        public void Dispose()
        {
            // Detaches the simulated cable after every test, so a later test that expects no cable
            // sees none.
            app.Do("dex off");
        }

        /// <summary>
        /// The audit files are looked up next to the test assembly.
        /// </summary>
        static string Audit(string name) => Path.Combine(AppContext.BaseDirectory, name);

        /// <summary>
        /// Opens the app's own database file; the caller disposes the connection.
        /// </summary>
        SQLiteConnection Database() => new SQLiteConnection(Path.Combine(app.DataFolder, "files", "Database.sqlite"));

        void OpenMachine(string account, string machine)
        {
            app.DriverLogin();
            app.Do($"tap {app.Line("[Service Accounts]")}");
            // The account's row is found by its name followed by " |", and the line below it is
            // tapped.
            app.Do($"tap {app.Line(account + " |") + 1}");
            app.Do($"tap {app.Line(machine)}");
        }

        /// <summary>
        /// Taps the last line on screen that ends in ". []", the unlabeled control that moves the
        /// service on to its next page.
        /// </summary>
        void Next() => app.Do($"tap {app.Line(app.Screen.Last(l => l.EndsWith(". []")))}");

        [Fact]
        public void A_driver_reads_a_machines_DEX_fills_a_lane_chooses_a_cash_bag_and_saves_the_service()
        {
            OpenMachine("City Library", "(A5001)");
            // Feeds the named audit file to the simulated cable, so the DEX button reads it as if
            // it came from the machine.
            app.Do("dex " + Audit("dex-snack-A5001.txt"));
            app.Do($"tap {app.Line("[DEX]")}");
            Assert.Contains(app.Screen, l => l.EndsWith("DEX validation passed"));
            // In this row the lane sold 12, which is the new meter of 1212 less the previous 1200;
            // the same 1212 and 12 are stored on the lane below.
            Assert.Contains(app.Screen, l => l.EndsWith("row: 10 | Potato Chips | 1.25 | 1200 | 1212 | 12"));
            Assert.Contains(app.Screen, l => l.EndsWith("row: 13 | Candy Bar | 1.5 | 760 | 760 | 0"));
            app.Do($"tap {app.Line("[OK]")}");

            app.Do($"type {app.Line("GridNumberEntry")} 12");
            Next();
            // Bag number 12 is picked by its number, but the restock stores the bag's id, which is
            // 2.
            app.Do($"pick {app.Line("Picker Bag #")} 12");
            app.Do($"tap {app.Line("[Save]")}");
            Assert.Contains(app.Screen, l => l.Contains("[✓ Lobby - Snack (A5001)"));
            app.Do("back");
            // The account row's counts change once the machine is saved as serviced.
            Assert.Contains(app.Screen, l => l.Contains("City Library |") && l.EndsWith("| 1/2 | 0/0 | 1 (tap)"));

            using var db = Database();
            var restock = db.Query<RestockModel>("select * from Restock where RestockId = 7001").Single();
            // The sales and cashless meters and the DEX id come from the audit that was read, and
            // DateEntered shows that the restock was saved.
            Assert.True(restock.DateEntered != null && restock.CashBagId == 2 && restock.SalesMeter == 2215 && restock.CashlessMeter == 1850 && restock.DexId == "AP123-5001");
            Assert.Contains("PA1*13*150", restock.DEXReport);
            var lane = db.Query<RestockDetailModel>("select * from RestockDetailModel where RestockId = 7001 and Code = '10'").Single();
            Assert.True(lane.QtyIn == 12 && lane.DEXMeter == 1212 && lane.DexSales == 12);
            // The DEX read also stored four rows of meters for this restock.
            Assert.Equal(4, db.ExecuteScalar<int>("select count(*) from DexMetersModel where RestockId = 7001"));
        }

        [Fact]
        public void The_DEX_test_page_reads_the_attached_cables_audit_and_says_when_none_is_attached()
        {
            app.Do($"tap {app.Line("[DEX Test]")}");
            // With no cable attached, the test page says so, and capturing gives an error dialog
            // with the same text.
            Assert.Contains(app.Screen, l => l.EndsWith("No serial cable attached"));
            app.Do($"tap {app.Line("[Capture DEX]")}");
            Assert.Equal("== Error ==", app.Screen[0]);
            Assert.Contains("No serial cable attached", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");

            app.Do("dex " + Audit("dex-drink-A5005.txt"));
            Assert.Contains(app.Screen, l => l.EndsWith("Serial cable: DEX cable"));
            app.Do($"tap {app.Line("[Capture DEX]")}");
            // With a cable attached, the same page reads the audit and reports how many selections
            // it holds.
            Assert.Contains(app.Screen, l => l.EndsWith("DEX read: 5 selections"));
            Assert.Contains(app.Screen, l => l.Contains("PA1*5*150"));
        }

        [Fact]
        public void A_selection_off_the_planogram_fails_the_DEX_validation_and_the_warning_is_kept_with_the_restock()
        {
            OpenMachine("City Library", "(A5005)");
            app.Do("dex " + Audit("dex-drink-A5005.txt"));
            app.Do($"tap {app.Line("[DEX]")}");
            Assert.Contains(app.Screen, l => l.EndsWith("DEX validation failed"));
            // Selection 5 appears in the drink audit but not on the machine's planogram, so
            // validation fails on that row.
            Assert.Contains(app.Screen, l => l.Contains("row: 5 |") && l.EndsWith("Selection is not on the planogram"));
            app.Do($"tap {app.Line("[OK]")}");
            app.Do($"tap {app.Line("[Save]")}");

            using var db = Database();
            // The validation warning is saved against the restock, here 7002, with the code of the
            // lane it concerns.
            Assert.Equal("5", db.Query<DexValidationModel>("select * from DexValidationModel where RestockId = 7002").Single().LaneCode);
        }

        [Fact]
        public void A_remote_monitored_machines_DEX_comes_from_the_server_and_reported_tampering_needs_notes()
        {
            OpenMachine("Harbor Office Park", "(A5002)");
            // No cable is attached, yet the DEX read returns rows: for this remote-monitored
            // machine the data comes from the server.
            app.Do($"tap {app.Line("[DEX]")}");
            Assert.Contains(app.Screen, l => l.EndsWith("row: 1 | Cola 12oz | 1.5 | 2210 | 2231 | 21"));
            app.Do($"tap {app.Line("[OK]")}");

            Next();
            app.Do($"tap {app.Line("[Save]")}");
            // Saving is refused until the tampering question for the cashless device is answered.
            Assert.Contains("Answer whether the cashless device shows signs of tampering.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            Next();
            // The line above "Yes" is tapped to answer Yes; after that, saving also needs notes
            // that describe the tampering.
            app.Do($"tap {app.Line("Yes (tap)") - 1}");
            app.Do($"tap {app.Line("[Save]")}");
            Assert.Contains("Describe the signs of tampering in the notes.", app.Screen);
        }
    }

    /// <summary>
    /// The rules of cash bags, restock lanes and bill changer sets that servicing a machine rests
    /// on, over route databases the server stand-in builds.
    /// </summary>
    public class ServiceMachineDataTests : IDisposable
    {
        /// <summary>
        /// A new folder under the temporary path for each test instance, so parallel runs and
        /// leftover files do not collide.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        /// <summary>
        /// Builds a route database from a freshly loaded seed for the given route and a fixed day,
        /// then opens the data layer over it, with a separate photo database in the same folder.
        /// </summary>
        DataAccess Route(int routeId)
        {
            string database = Path.Combine(folder, $"Route{routeId}.sqlite");
            RouteDatabaseBuilder.BuildRouteDatabase(database, BackOfficeStore.LoadSeed(), routeId, new DateTime(2025, 1, 6));
            return new DataAccess(database, Path.Combine(folder, "photoDb.sqlite"));
        }

        public void Dispose()
        {
            // Deletes the folder and everything the route databases left in it.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void A_cash_bag_on_one_restock_is_not_offered_to_another_and_the_servers_list_replaces_the_routes()
        {
            var dal = Route(101);
            // Before any bag is assigned, the restock can be offered all three of the route's
            // bags.
            Assert.Equal(new[] { 11, 12, 13 }, dal.GetAvailableCashBags(7001).Select(b => b.BagNumber));

            var restock = dal.GetRestocksByAssetIdOrRestockId(null, 7002).Single();
            restock.CashBagId = dal.GetCashBagByBarcode("BAG12").Id;
            dal.UpdateRestock(restock, null);
            // Once bag 12 is on restock 7002, it is no longer offered to 7001, but it is still
            // offered to the restock that holds it.
            Assert.Equal(new[] { 11, 13 }, dal.GetAvailableCashBags(7001).Select(b => b.BagNumber));
            Assert.Contains(12, dal.GetAvailableCashBags(7002).Select(b => b.BagNumber));
            Assert.Contains("City Library - Lobby (A5005)", dal.GetAssignedCashBagInfo(2));

            // The server's list of bags 11 to 14 replaces the route's list, and 13 is held back,
            // so 7001 is offered 11, 12 and 14; 12 comes back because the new list replaces the
            // one that marked it assigned.
            dal.RefreshAvailableCashBagsForRestock(new[] { 11, 12, 13, 14 }.Select(n => new CashBagModel { Id = n, BagNumber = n }).ToList(), 13);
            Assert.Equal(new[] { 11, 12, 14 }, dal.GetAvailableCashBags(7001).Select(b => b.BagNumber));
            dal.RefreshConnection(SqliteDbType.VendSys);
        }

        [Fact]
        public void A_restocks_lanes_are_replaced_on_save_a_new_visit_takes_the_machines_lanes_and_a_bill_changer_has_its_days_set()
        {
            var dal = Route(101);
            // With all eight flags false, every one of the machine's four lanes is returned in
            // code order.
            var lanes = dal.GetRestockDetails(5001, 7001, false, false, false, false, false, false);
            Assert.Equal(new[] { "10", "11", "12", "13" }, lanes.Select(l => l.Code));
            lanes[0].QtyIn = 5;
            var restock = dal.GetRestocksByAssetIdOrRestockId(null, 7001).Single();
            dal.UpdateRestock(restock, lanes);
            // The lanes saved with the restock replace the stored ones, so only the first lane
            // keeps a quantity and the others stay null.
            Assert.Equal(new int?[] { 5, null, null, null }, dal.GetRestockDetails(5001, 7001, false, false, false, false, false, false).Select(l => l.QtyIn));

            int visit = dal.CreateRestock(5001, RestockType.Service);
            var newLanes = dal.GetRestockDetails(5001, visit, false, false, false, false, false, false);
            // A new visit gets one lane for each of the machine's lanes, with no quantities, and
            // carries the previous DEX meter of 1200 forward.
            Assert.True(newLanes.Count == 4 && newLanes.All(l => l.RestockId == visit && l.QtyIn == null) && newLanes[0].LastDEXMeter == 1200);
            restock.RestockId = 9999;
            // Updating a restock whose id is not in the database throws rather than inserting a
            // new one.
            Assert.Throws<InvalidOperationException>(() => dal.UpdateRestock(restock, null));
            dal.RefreshConnection(SqliteDbType.VendSys);

            dal = Route(102);
            // With the last flag set, no lanes are returned for this machine and restock on route
            // 102.
            Assert.Empty(dal.GetRestockDetails(5022, 7017, false, false, false, false, false, true));
            Assert.Equal("Set A: $1 bills and quarters", dal.GetBillChangerSetDescription(5022, new DateTime(2025, 1, 6)));
            // The bill changer set depends on the day: the seed's first day gives set A, and two
            // days later gives set B.
            Assert.Equal("Set B: $5 bills", dal.GetBillChangerSetDescription(5022, new DateTime(2025, 1, 8)));
            // A machine with no bill changer set returns null.
            Assert.Null(dal.GetBillChangerSetDescription(5025, new DateTime(2025, 1, 6)));
            dal.RefreshConnection(SqliteDbType.VendSys);
        }
    }
}
