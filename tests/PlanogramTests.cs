/*
 * Drives the Build Planogram and Comms Device Number screens of the running app as a Route 101
 * driver, and checks DataAccess's planogram storage rules directly on a route database built by
 * RouteDatabaseBuilder. The UI tests share the "app" collection's RunningApp, return it to the
 * start screen in the constructor, and switch the DEX feed off in Dispose because one test loads a
 * DEX file. Lanes are read from the screen by selection code, the four numbered lines after the
 * code holding product, cap, par and price. What must reach the server is checked by
 * synchronizing, logging in again and querying the downloaded database.
 */
using System;
using System.IO;
using System.Linq;
using Cytatra.VendSysMobileX;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendSysMobileX.ViewModels;
using MobileXApiModel.Model;
using MobileXApiServer;
using SQLite;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// A driver of Route 101 builds a machine's planogram (Build Planogram on the driver menu) and
    /// puts a comms device on a machine (Comms Device Number).
    /// </summary>
    [Collection("app")]
    public class PlanogramTests : IDisposable
    {
        readonly RunningApp app;

        public PlanogramTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        public void Dispose()
        {
            app.Do("dex off");
        }

        /// <summary>
        /// Taps the account's row and then the first line containing the machine text, such as
        /// "[A5001".
        /// </summary>
        void OpenBuilder(string account, string machine)
        {
            app.Do($"tap {app.Line(account + " |")}");
            app.Do($"tap {app.Line(machine)}");
        }

        /// <summary>
        /// A lane's product, cap, par and price as the builder shows them, by its selection code.
        /// </summary>
        string Lane(string code)
        {
            // Finds the line ending in ". " plus the code and joins the text after ". " of the
            // next four lines, giving for example: Potato Chips (tap) | GridNumberEntry "12" |
            // GridNumberEntry "10" | 1 (tap).
            int index = app.Screen.ToList().FindIndex(l => l.EndsWith(". " + code));
            return string.Join(" | ", app.Screen.Skip(index + 1).Take(4).Select(l => l.Substring(l.IndexOf(". ") + 2)));
        }

        /// <summary>
        /// The cap entry is numbered two past the selection code's line, after the product line; a
        /// code line numbered 40 gives entry 42.
        /// </summary>
        int CapEntry(string code) => int.Parse(app.Screen.First(l => l.EndsWith(". " + code)).Split('.')[0]) + 2;

        [Fact]
        public void A_driver_sets_a_lane_from_the_list_and_one_by_scan_reads_prices_by_DEX_saves_and_the_server_gets_the_lanes()
        {
            app.DriverLogin();
            app.Do($"tap {app.Line("[Build Planogram]")}");
            OpenBuilder("City Library", "[A5001");
            Assert.Equal("Potato Chips (tap) | GridNumberEntry \"12\" | GridNumberEntry \"10\" | 1 (tap)", Lane("12"));

            // Tapping a lane's product opens the product list, and choosing Cola 12oz then OK puts
            // that product on the lane.
            app.Do($"tap {app.Line("Potato Chips (tap)")}");
            app.Do($"tap {app.Line("row: Cola 12oz")}");
            app.Do($"tap {app.Line("[OK]")}");
            // Typing into lane 11's cap also selects that lane, so the scan that follows puts its
            // product on lane 11.
            app.Do($"type {CapEntry("11")} 12");
            app.Do("scan 012345000024");
            // Feeds a DEX file to the app; Update based on DEX takes the prices from it, which is
            // why the lanes' prices differ after saving.
            app.Do("dex " + Path.Combine(AppContext.BaseDirectory, "dex-snack-A5001.txt"));
            app.Do($"tap {app.Line("[Update based on DEX]")}");
            app.Do($"tap {app.Line("[Capture DEX]")}");
            app.Do($"tap {app.Line("[Save]")}");

            OpenBuilder("City Library", "[A5001");
            Assert.Equal("Cola 12oz (tap) | GridNumberEntry \"12\" | GridNumberEntry \"10\" | 1.25 (tap)", Lane("10"));
            Assert.Equal("Diet Cola 12oz (tap) | GridNumberEntry \"12\" | GridNumberEntry \"8\" | 1.5 (tap)", Lane("11"));
            Assert.Equal("Potato Chips (tap) | GridNumberEntry \"12\" | GridNumberEntry \"10\" | 1.25 (tap)", Lane("12"));
            Assert.Equal("Candy Bar (tap) | GridNumberEntry \"10\" | GridNumberEntry \"8\" | 1.5 (tap)", Lane("13"));

            // The route's synchronize sends the edited lanes; the next login's database holds them.
            app.Do("back");
            // Leaves the builder and logs out with synchronize; SynchronizeOnLastTab runs the
            // sync, and the screen then lists each upload and the finalize result.
            app.Do($"tap {app.Line("[Back]")}");
            app.Do($"tap {app.Line("[Logout and synchronize]")}");
            app.SynchronizeOnLastTab();
            Assert.Contains(app.Screen, l => l.Contains("Planogram Builder Data: AssetId: 5001, LaneIndex 4 upload SUCCESS."));
            Assert.Contains(app.Screen, l => l.EndsWith("Finalize completed without errors"));
            app.GoToStart();
            app.DriverLogin();
            // After the new login, the app's database holds the lanes the server returned for
            // asset 5001 in PlanogramBuilderDetailModelServer.
            using var db = new SQLiteConnection(Path.Combine(app.DataFolder, "files", "Database.sqlite"));
            var lanes = db.Query<PlanogramBuilderDetailModelServer>("select * from PlanogramBuilderDetailModelServer where AssetId = 5001 order by LaneIndex");
            Assert.Equal(new int?[] { 1, 2, 3, 4 }, lanes.Select(l => l.ProductId));
            Assert.Equal(new[] { 1.25m, 1.5m, 1.25m, 1.5m }, lanes.Select(l => l.Price));
        }

        [Fact]
        public void A_machine_on_the_first_model_of_the_list_takes_another_model_whose_lanes_keep_the_products_of_the_same_tray_and_lane()
        {
            app.DriverLogin();
            app.Do($"tap {app.Line("[Build Planogram]")}");
            OpenBuilder("City Library", "[A5001");
            // Picking another model asks for confirmation first. After Yes the lanes follow the
            // new model, and selection 3 keeps Potato Chips, the product of the same tray and
            // lane.
            app.Do($"pick {app.Line("Picker : AP 123")} DN 501");
            app.Do($"tap {app.Line("[Yes]")}");
            Assert.Contains(app.Screen, l => l.EndsWith("Picker : DN 501 [AP 123 | BC 10 | BW 3 | DN 501 | MM Kiosk]"));
            Assert.Equal("Potato Chips (tap) | GridNumberEntry \"12\" | GridNumberEntry \"10\" | 1 (tap)", Lane("3"));
            app.Do($"tap {app.Line("[Cancel]")}");
        }

        [Fact]
        public void On_the_login_menus_Route_Build_Planogram_downloads_the_route_and_opens_the_builder()
        {
            // Here the builder is opened from a manager's route menu instead of the driver menu;
            // the route is downloaded first, then its accounts are listed.
            app.ManagerOnRoute101();
            app.Do($"tap {app.Line("[Build Planogram]")}");
            Assert.Contains(app.Screen, l => l.EndsWith(". row: City Library | 1 Main St  Springfield, IL"));
        }

        [Fact]
        public void A_machine_without_a_planogram_gets_an_empty_lane_for_each_selection_and_a_scan_needs_a_lane_a_known_barcode_and_a_product_on_each_lane()
        {
            app.DriverLogin();
            app.Do($"tap {app.Line("[Build Planogram]")}");
            OpenBuilder("Harbor Office Park", "[A5006");
            // Machine A5006 has no planogram, so each of selections 10 to 13 shows an empty lane
            // with zeros.
            Assert.All(new[] { "10", "11", "12", "13" }, code => Assert.Equal(" (tap) | GridNumberEntry \"0\" | GridNumberEntry \"0\" | 0 (tap)", Lane(code)));

            // A scan with no lane selected is refused. Typing lane 10's cap selects it, after
            // which an unknown barcode is rejected and a known one lands on lane 10.
            app.Do("scan 012345000017");
            Assert.Contains("Please select the lane.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            app.Do($"type {CapEntry("10")} 5");
            app.Do("scan NOPE");
            Assert.Contains("Product not found.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            app.Do("scan 012345000017");
            Assert.StartsWith("Cola 12oz (tap)", Lane("10"));

            // Lanes 11 to 13 still have no product, so the save is refused.
            app.Do($"tap {app.Line("[Save]")}");
            Assert.Contains("An enabled lane has no product.", app.Screen);
        }

        [Fact]
        public void A_driver_puts_a_comms_device_on_a_machine_and_finds_the_machine_by_it()
        {
            app.DriverLogin();
            app.Do($"tap {app.Line("[Comms Device Number]")}");
            app.Do($"type {app.Line("(Enter comms device number)")} CD-40001");
            app.Do($"tap {app.Line("[Search]")}");
            // The three lines after the one ending ". Machine" give the asset number, the Account
            // label and the account name.
            Assert.Equal(new[] { "A5001", "Account", "City Library" }, app.Screen.SkipWhile(l => !l.EndsWith(". Machine")).Skip(1).Take(3).Select(l => l.Split(". ")[1]));

            app.Do($"type {app.Line("(Enter asset number)")} A5020");
            // Two Search buttons are on the screen; Last picks the asset search, and the text
            // before the first '.' is its number.
            app.Do($"tap {app.Screen.Last(l => l.EndsWith("[Search]")).Split('.')[0]}");
            Assert.Contains(app.Screen, l => l.EndsWith(". Lakeside Daycare"));
            app.Do($"tap {app.Line("[Assign]")}");
            app.Do($"tap {app.Line("[Yes]")}");
            Assert.Contains("Comms device CD-40001 is now on machine A5020.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");

            // Clear resets the form; searching the same device again now finds machine A5020 and
            // its account.
            app.Do($"tap {app.Line("[Clear]")}");
            app.Do($"type {app.Line("(Enter comms device number)")} CD-40001");
            app.Do($"tap {app.Line("[Search]")}");
            Assert.Equal(new[] { "A5020", "Account", "Lakeside Daycare" }, app.Screen.SkipWhile(l => !l.EndsWith(". Machine")).Skip(1).Take(3).Select(l => l.Split(". ")[1]));
        }

        [Fact]
        public void An_unknown_comms_number_is_on_no_machine_and_an_unknown_machine_is_not_found()
        {
            app.DriverLogin();
            app.Do($"tap {app.Line("[Comms Device Number]")}");
            app.Do($"type {app.Line("(Enter comms device number)")} CD-99999");
            app.Do($"tap {app.Line("[Search]")}");
            Assert.Contains(app.Screen, l => l.EndsWith(". Not assigned to a machine"));

            app.Do($"type {app.Line("(Enter asset number)")} A9999");
            app.Do($"tap {app.Screen.Last(l => l.EndsWith("[Search]")).Split('.')[0]}");
            Assert.Contains("Machine A9999 was not found.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            // With no machine found, Assign stays disabled.
            Assert.Contains(app.Screen, l => l.EndsWith("[Assign] (disabled)"));
        }
    }

    /// <summary>
    /// The planogram builder's storage rules over a route database the server stand-in builds.
    /// </summary>
    public class PlanogramDataTests
    {
        [Fact]
        public void A_model_change_replaces_the_machines_lanes_with_new_ones_that_are_sent_with_the_new_model()
        {
            // The route database is built in a new Guid-named temporary folder, with the photo
            // database file next to it.
            string database = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName, "Database.sqlite");
            RouteDatabaseBuilder.BuildRouteDatabase(database, BackOfficeStore.LoadSeed(), 101, new DateTime(2025, 1, 6));
            var dal = new DataAccess(database, database + ".photos");
            Assert.Empty(dal.GetEditedPlanogramBuilderData());
            // New lane ids are negative and each call returns one below the last, for example -1
            // and then -2.
            int first = dal.GetNextAvailableMachineLaneId(), second = dal.GetNextAvailableMachineLaneId();
            Assert.True(first < 0 && second < first);
            // Saving a machine's loaded lanes unchanged still lists them as edited, carrying the
            // machine's current model 2.
            dal.UpdatePlanogramDetails(dal.LoadPlanogramBuilderDetail(5005));
            Assert.Equal(new[] { 2 }, dal.GetEditedPlanogramBuilderData().Select(e => e.ModelId).Distinct());

            // A model change takes three steps: set the new model, delete the machine's old lanes,
            // then create one lane per selection of the new model's selection matrix with fresh
            // ids and save them.
            dal.UpdateModelId(5005, 3);
            dal.DeletePlanogramBuilderDetailsByAssetId(5005);
            var lanes = dal.GetSeletionsBySelectionMatrixId(dal.GetModelById(3).SelectionMatrixId.Value)
                .Select(s => new PlanogramBuilderDetailModel { AssetId = 5005, MachineLaneId = dal.GetNextAvailableMachineLaneId(), LaneIndex = s.LaneIndex, ProductId = 5, Price = 1m })
                .ToList();
            dal.UpdatePlanogramDetails(lanes);

            // The new model gives two lanes whose ids are distinct and below the earlier ones.
            // Only asset 5005 is reported as edited, now with model 3, and machine 5001 keeps its
            // four lanes.
            Assert.True(lanes.All(l => l.MachineLaneId < second) && lanes.Select(l => l.MachineLaneId).Distinct().Count() == 2);
            Assert.Equal(lanes.Select(l => l.MachineLaneId), dal.LoadPlanogramBuilderDetail(5005).Select(l => l.MachineLaneId));
            Assert.Equal(new[] { (5005, 3) }, dal.GetEditedPlanogramBuilderData().Select(e => (e.AssetId, e.ModelId)).Distinct());
            Assert.Equal(4, dal.LoadPlanogramBuilderDetail(5001).Count);
            // The machine's restocks report the new model's name.
            Assert.Equal("BW 3", dal.GetRestocksByAssetIdOrRestockId(5005, null).Select(r => r.Model).Distinct().Single());
            // Refreshes the connection before the temporary folder is deleted.
            dal.RefreshConnection(SqliteDbType.VendSys);
            Directory.Delete(Path.GetDirectoryName(database), true);
        }
    }
}
