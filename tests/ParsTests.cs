/*
 * Drives a Route 101 driver through the running app's Edit Pars / Standing Orders screen and
 * checks what the server ends up holding; it also unit-tests
 * MobileXApiService.SaveStandingOrderPar on the seeded BackOfficeStore. The UI tests share one
 * RunningApp through the "app" collection, reset it to the start screen in the constructor, and
 * address controls by the numbered screen lines that app.Line returns. Server state is read back
 * either by fetching a fresh driver login database or by building one with RouteDatabaseBuilder,
 * then querying its tables with sqlite-net.
 */
using System;
using System.IO;
using System.Linq;
using Cytatra.VendSysMobileX;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using MobileXApiServer;
using SQLite;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// An account's pars and standing orders as a driver of Route 101 edits them from its detail.
    /// </summary>
    [Collection("app")]
    public class ParsTests
    {
        readonly RunningApp app;

        public ParsTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        /// <summary>
        /// Location of the app's own route database in its data folder, opened directly to inspect
        /// changes still waiting to be sent.
        /// </summary>
        string Database => Path.Combine(app.DataFolder, "files", "Database.sqlite");

        /// <summary>
        /// Logs in as a driver, opens the account and then its pars screen, and picks the location.
        /// The tap on Line(account + " |") + 1 hits the element numbered one past the account row's
        /// label line.
        /// </summary>
        void OpenPars(string account, string location)
        {
            app.DriverLogin();
            app.Do($"tap {app.Line("[Service Accounts]")}");
            app.Do($"tap {app.Line(account + " |") + 1}");
            app.Do($"tap {app.Line("[Edit Pars / Standing Orders]")}");
            app.Do($"pick {app.Line("Select Location")} {location}");
        }

        /// <summary>
        /// The par and standard order entries of a line, and their numbers on the screen.
        /// </summary>
        (int par, string parText, int order, string orderText) Line(string line)
        {
            // A product line's par entry is numbered three past its row label and its standing
            // order entry six past it; for example, a row label numbered 20 gives par entry 23 and
            // order entry 26. Entry finds the screen line starting with that number and returns
            // the first text between double quotes.
            int row = app.Line($"row: {line}");
            string Entry(int n) => app.Screen.First(l => l.StartsWith($"{n}. ")).Split('"')[1];
            return (row + 3, Entry(row + 3), row + 6, Entry(row + 6));
        }

        [Fact]
        public void A_driver_adds_a_scanned_product_changes_a_par_and_saves_and_the_server_and_the_reopened_pars_have_them()
        {
            OpenPars("Harbor Office Park", "Break Room");
            // These are the seeded Break Room values before any edit.
            Assert.Equal(("4", "2"), (Line("Coffee Pods 24ct | Each").parText, Line("Coffee Pods 24ct | Each").orderText));
            Assert.Equal("24", Line("Bottled Water | Each").parText);

            // An unknown barcode raises a message that has to be dismissed with OK before the next
            // scan is accepted.
            app.Do("scan 999999999");
            Assert.Contains("Product not found", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            // A listed barcode adds the product's Each line and selects it, which is what allows a
            // par to be typed into it next.
            app.Do("scan 028400090858");
            Assert.Contains(app.Screen, l => l.EndsWith("row: Potato Chips | Each (selected)"));
            app.Do($"type {Line("Potato Chips | Each").par} 10");
            app.Do($"type {Line("Bottled Water | Each").par} 30");
            // Saving returns to the account screen; reopening the same location then shows the
            // values as they were stored.
            app.Do($"tap {app.Line("[Save]")}");

            Assert.Equal("== Harbor Office Park ==", app.Screen[0]);
            app.Do($"tap {app.Line("[Edit Pars / Standing Orders]")}");
            app.Do($"pick {app.Line("Select Location")} Break Room");
            Assert.Equal(("30", "12"), (Line("Bottled Water | Each").parText, Line("Bottled Water | Each").orderText));
            Assert.Equal("10", Line("Potato Chips | Each").parText);
            app.Do($"tap {app.Line("[Cancel]")}");

            // The next login's database, as the server builds it now.
            var login = new WebClient(((WebClient)App.Locator.WebClient).Url).DoDriverLogin(101, "1234", DateTime.Today).Result;
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, login.database);
            using (var db = new SQLiteConnection(path))
            {
                // Only lines of account 1002 at location 2 are kept. Product 5 must carry par 30
                // with its standing order 12 unchanged, and product 3, added by scan, must also be
                // marked as an account product in the price table.
                var lines = db.Table<AccountStandardOrderParModel>().ToList().Where(p => p.AccountId == 1002 && p.LocationId == 2).ToList();
                Assert.Equal((30, 12), lines.Where(p => p.ProductId == 5).Select(p => (p.Par, p.StandardOrderQty)).Single());
                Assert.Equal(10, lines.Single(p => p.ProductId == 3).Par);
                Assert.Contains(db.Table<AccountPriceFullModel>().ToList(), p => p.AccountId == 1002 && p.LocationId == 2 && p.ProductId == 3 && p.IsAccountProduct);
            }
            File.Delete(path);
        }

        [Fact]
        public void After_a_search_adds_a_package_the_scanner_still_refuses_a_product_not_for_OCS_and_finds_a_listed_one_and_cancel_asks_first()
        {
            // Case of 24 is a separate line from the Each line of the same product, and here it is
            // chosen through Search instead of a scan.
            OpenPars("Harbor Office Park", "Mail Room");
            app.Do($"tap {app.Line("[Search]")}");
            app.Do($"tap {app.Line("row: Bottled Water | Case of 24")}");
            app.Do($"tap {app.Line("[OK]")}");
            Assert.Contains(app.Screen, l => l.EndsWith("row: Bottled Water | Case of 24 (selected)"));

            // This barcode is refused with the OCS message. Rescanning a product that is already
            // listed selects its existing row; Assert.Single shows that no second row is added.
            app.Do("scan 049000012345");
            Assert.Contains("The scanned product is NOT permitted for OCS", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            app.Do("scan 028400090858");
            Assert.Single(app.Screen, l => l.Contains("row: Potato Chips"));
            Assert.Contains(app.Screen, l => l.EndsWith("row: Potato Chips | Each (selected)"));

            // Cancelling after changes asks for confirmation first, and Yes discards the changes
            // and goes back to the account.
            app.Do($"tap {app.Line("[Cancel]")}");
            Assert.Equal("== Cancel Edit ==", app.Screen[0]);
            app.Do($"tap {app.Line("[Yes]")}");
            Assert.Equal("== Harbor Office Park ==", app.Screen[0]);
        }

        [Fact]
        public void Offline_a_save_keeps_the_changes_to_send_and_online_the_servers_refusal_is_shown_and_they_stay_to_send()
        {
            OpenPars("Harbor Office Park", "Mail Room");
            // The network is off only around the save, and the finally turns it back on even if a
            // step throws, so later tests run online.
            app.Do("network off");
            try
            {
                app.Do($"type {Line("Potato Chips | Each").order} 15");
                app.Do($"tap {app.Line("[Save]")}");
            }
            finally
            {
                app.Do("network on");
            }
            Assert.Equal("== Harbor Office Park ==", app.Screen[0]);
            // Opens the app's databases directly: the offline save left exactly one line queued
            // for sync, product 3 with standing order 15.
            var dal = new DataAccess(Database, Path.Combine(app.DataFolder, "files", "photoDb.sqlite"));
            Assert.Equal((3, 15), dal.GetAccountStandardOrderParModelsForSync().Select(p => (p.ProductId, p.StandardOrderQty)).Single());

            // A line of a product that the back office no longer has.
            dal.SaveAccountStandardOrderParModel(new AccountStandardOrderParModel { AccountId = 1002, LocationId = 11, ProductId = 99, Par = 1 });
            dal.RefreshConnection(SqliteDbType.VendSys);
            // The queued line for product 99 at location 11 is one the server rejects, so the next
            // online save, which sends every queued line, is refused.
            app.Do($"tap {app.Line("[Edit Pars / Standing Orders]")}");
            app.Do($"pick {app.Line("Select Location")} Mail Room");
            app.Do($"type {Line("Potato Chips | Each").par} 40");
            app.Do($"tap {app.Line("[Save]")}");

            // The server's error text is shown to the driver. Both queued lines stay queued for
            // the next sync, and one sync error of type StandardOrderPar is recorded.
            Assert.Contains("There was an error: Account 1002 has no product 99 at location 11.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            Assert.Equal("== Harbor Office Park ==", app.Screen[0]);
            Assert.Equal(new[] { 3, 99 }, dal.GetAccountStandardOrderParModelsForSync().Select(p => p.ProductId).OrderBy(id => id));
            Assert.Single(dal.SyncErrorsBySyncType(SyncType.StandardOrderPar));
            dal.RefreshConnection(SqliteDbType.VendSys);
        }
    }

    /// <summary>
    /// What the server stand-in does with the pars and standing orders the app sends.
    /// </summary>
    public class ParsServerTests
    {
        [Fact]
        public void A_line_changes_only_its_package_at_its_location_a_new_one_joins_the_account_and_an_unknown_location_refuses_the_call()
        {
            // Calls the service directly on the seeded store, without the HTTP host.
            var store = BackOfficeStore.LoadSeed();
            var service = new MobileXApiService(store);
            // The first line has no LocationId, so the whole call is refused with Error. Its valid
            // second line is not applied either, which is why product 3's par still reads 12
            // afterwards.
            var refused = service.SaveStandingOrderPar(null, new()
            {
                new SyncAccountStandardOrderPar { AccountId = 1005, ProductId = 3, Par = 99 },
                new SyncAccountStandardOrderPar { AccountId = 1005, LocationId = 2, ProductId = 3, Par = 99 }
            });
            Assert.Equal(ResponseCode.Error, refused.Response);

            var saved = service.SaveStandingOrderPar(null, new()
            {
                new SyncAccountStandardOrderPar { AccountId = 1005, ProductId = 1, ProductPackageId = 1, Par = 5, StandardOrderQty = 1 },
                new SyncAccountStandardOrderPar { AccountId = 1005, LocationId = 5, ProductId = 5, Par = 6, Price = 99 }
            });
            Assert.Equal(ResponseCode.OK, saved.Response);

            string path = Path.GetTempFileName();
            // The route database built afterwards shows the store's state after the accepted call:
            // the package line is added next to the Each line without changing it, and product 5
            // joins location 5 as a new line.
            RouteDatabaseBuilder.BuildRouteDatabase(path, store, 101, DateTime.Today);
            using (var db = new SQLiteConnection(path))
            {
                var lines = db.Table<AccountStandardOrderParModel>().ToList().Where(p => p.AccountId == 1005).ToList();
                Assert.Equal(12, lines.Single(p => p.ProductId == 3).Par);
                // Product 1's Each line (package 0) keeps par 24 and price 1.25, while the line
                // saved with ProductPackageId 1 appears separately with that package's 24 units.
                Assert.Equal((24, 1.25m), lines.Where(p => p.ProductId == 1 && p.ProductPackageId == 0).Select(p => (p.Par, p.Price)).Single());
                Assert.Equal((5, 1, 24), lines.Where(p => p.ProductPackageId == 1).Select(p => (p.Par, p.StandardOrderQty, p.Units)).Single());
                // The new product is priced as the warehouse prices it, not at the price the device sent.
                Assert.Equal((5, 6, 1.00m), lines.Where(p => p.LocationId == 5).Select(p => (p.ProductId, p.Par, p.Price)).Single());
            }
            File.Delete(path);
        }
    }
}
