/*
 * Checks the driver's pick list in the running app, and the rules of DataAccess.GetPickList on a
 * route database that RouteDatabaseBuilder builds for Route 101. The UI test reads the rows of the
 * Pick Orders screen, marks one row as picked, prints, and compares the printed file. The data
 * tests each work on their own copy in a temporary folder and change it with raw SQL, showing how
 * the warehouse's package and a transfer's status change the result.
 */
using System;
using System.IO;
using System.Linq;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using MobileXApiServer;
using SQLite;
using VendSysMobile.DomainModel;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// The driver's pick list: what the day's restocks and OCS orders take from the warehouse, by
    /// product group, marked as picked and printed.
    /// </summary>
    [Collection("app")]
    public class PickListTests
    {
        readonly RunningApp app;

        public PickListTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        [Fact]
        public void A_driver_picks_the_days_restocks_and_orders_by_product_group_and_prints_the_list()
        {
            app.DriverLogin();
            app.Do($"tap {app.Line("[Pick Orders]")}");

            Assert.Equal("== Pick Orders ==", app.Screen[0]);
            // Keeps the text after "row: " on each row line. Group headers and products are both
            // rows, listed in group order, and a product row reads name | package | cases |
            // singles, or name | cases | singles when it has no package.
            var rows = app.Screen.Where(l => l.Contains("row: ")).Select(l => l.Substring(l.IndexOf("row: ") + 5));
            Assert.Equal(new[]
            {
                "Beverages", "Bottled Water | Case of 24 | 1 | 10", "Cola 12oz | Case of 24 | 1 | 11", "Diet Cola 12oz | 0 | 4",
                "Coffee", "Coffee Pods 24ct | 0 | 6",
                "Snacks", "Candy Bar | 0 | 10", "Potato Chips | Box of 30 | 1 | 16",
            }, rows);

            // Tapping the element after the Cola row marks it as picked, which the printout shows
            // as [x].
            app.Do($"tap {app.Line("row: Cola 12oz") + 1}");
            app.Do($"tap {app.Line("[Print]")}");

            Assert.Contains(app.Screen, l => l.StartsWith("! printer: printed PickList.txt ("));
            // The first two printed lines are skipped. Groups are separated by an empty line, and
            // a product without a package leaves two spaces before Cases.
            var printed = File.ReadAllLines(Path.Combine(app.DataFolder, "printed", "PickList.txt"));
            Assert.Equal(new[]
            {
                "Beverages", "[ ] Bottled Water Case of 24 Cases: 1 Singles: 10", "[x] Cola 12oz Case of 24 Cases: 1 Singles: 11", "[ ] Diet Cola 12oz  Cases: 0 Singles: 4",
                "", "Coffee", "[ ] Coffee Pods 24ct  Cases: 0 Singles: 6",
                "", "Snacks", "[ ] Candy Bar  Cases: 0 Singles: 10", "[ ] Potato Chips Box of 30 Cases: 1 Singles: 16",
            }, printed.Skip(2));
        }
    }

    /// <summary>
    /// The pick list's rules, on the route database the server builds for today.
    /// </summary>
    public class PickListDataTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own Guid-named folder, so database files never collide
        /// between tests; Dispose deletes the folder.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        readonly DataAccess dal;

        public PickListDataTests()
        {
            string database = Path.Combine(folder, "Database.sqlite");
            RouteDatabaseBuilder.BuildRouteDatabase(database, BackOfficeStore.LoadSeed(), 101, DateTime.Today);
            dal = new DataAccess(database, Path.Combine(folder, "photoDb.sqlite"));
        }

        public void Dispose()
        {
            dal.RefreshConnection(SqliteDbType.VendSys);
            Directory.Delete(folder, true);
        }

        static string Lines(System.Collections.Generic.IEnumerable<Cytatra.VendSysMobileX.Models.PickListItem> items)
        {
            // Formats each item as "Group: Product Cases Package Singles"; an item without a
            // package gives two spaces, as in "Candy Bar 0  4".
            return string.Join("; ", items.Select(i => $"{i.ProductGroup}: {i.Product} {i.Cases} {i.Package} {i.Singles}"));
        }

        [Fact]
        public void Only_the_chosen_restocks_and_orders_count_in_the_warehouses_package_else_the_largest_and_only_open_orders_are_pending()
        {
            // The arguments are a warehouse id, restock ids and order ids, and only the restock or
            // order ids listed are counted: restock 7001 alone gives snacks, order 81001 alone
            // gives water and coffee.
            Assert.Equal("Snacks: Candy Bar 0  4; Snacks: Potato Chips 0 Box of 30 6", Lines(dal.GetPickList(1, new[] { 7001 }, new int[0])));
            Assert.Equal("Beverages: Bottled Water 1 Case of 24 0; Coffee: Coffee Pods 24ct 0  4", Lines(dal.GetPickList(1, new int[0], new[] { 81001 })));

            using (var db = new SQLiteConnection(Path.Combine(folder, "Database.sqlite")))
            {
                // Adds a six-unit package for product 5 and makes it warehouse 1's package. For
                // warehouse 1 the 24 units counted before as one Case of 24 become 4 Six packs,
                // while for warehouse 2 the result stays one Case of 24.
                db.Insert(new ProductPackageModel { Id = 4, ProductId = 5, Description = "Six pack", Units = 6 });
                db.Execute($"update \"{db.GetMapping<WarehouseProductModel>().TableName}\" set WarehouseProductPackageId = ? where WarehouseId = ? and ProductId = ?", 4, 1, 5);
                // Marking transfer 81002 as Confirmed takes it out of the pending transactions,
                // leaving only order 81001 pending.
                db.Execute("update InvTransferModel set TransferStatusId = ? where Id = ?", (int)TransferStatus.Confirmed, 81002);
            }
            Assert.Equal("Beverages: Bottled Water 4 Six pack 0; Coffee: Coffee Pods 24ct 0  4", Lines(dal.GetPickList(1, new int[0], new[] { 81001 })));
            Assert.Equal("Beverages: Bottled Water 1 Case of 24 0; Coffee: Coffee Pods 24ct 0  4", Lines(dal.GetPickList(2, new int[0], new[] { 81001 })));
            Assert.Equal(new[] { 81001 }, dal.GetPendingTransactions().Select(t => t.Id));
        }
    }
}
