/*
 * Exercises the product screens of the running app as Route 101's driver: learning a barcode,
 * refusing or declining a barcode save, keeping an offline barcode modified, fetching, refreshing
 * and clearing product images, taking a product photo, and the start page's barcode test.
 * ProductsTests drives the UI through app.Do, then reads the screen lines and the phone's SQLite
 * files. ProductsDataTests calls DataAccess directly over a route database built in a new temp
 * folder, which Dispose removes.
 */
using System;
using System.IO;
using System.Linq;
using Cytatra.VendSysMobileX;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using MobileXApiServer;
using SQLite;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// What a driver of Route 101 teaches the app about products (a learnt barcode, a product photo), the product
    /// images a login brings, and the barcode test on the start page.
    /// </summary>
    [Collection("app")]
    public class ProductsTests
    {
        readonly RunningApp app;

        public ProductsTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        /// <summary>
        /// Barcode opens this file with its own connection, besides the one the app holds.
        /// </summary>
        string Database => Path.Combine(app.DataFolder, "files", "Database.sqlite");

        void LogIn(bool updateProductImages = false)
        {
            app.Do($"tap {app.Line("[Driver Login]")}");
            app.WaitFor("Main Warehouse |");
            app.Do($"pick {app.Line("Picker")} Main Warehouse");
            app.WaitFor("Dana Reyes - Route 101 Downtown [");
            // The switch is tapped only when it shows the opposite of the state asked for. A
            // switch left on by an earlier login is turned off when updateProductImages is false,
            // and an off switch is turned on when it is true.
            if (app.Screen.Contains($"{app.Line("Switch")}. Switch {(updateProductImages ? "off" : "on")}"))
                app.Do($"tap {app.Line("Switch")}");
            app.Do($"type {app.Line("Entry")} 1234");
            app.Do($"tap {app.Line("[Login]")}");
            // The first screen line after login carries the route name, which confirms the login
            // reached the route.
            Assert.Contains("Route 101 Downtown", app.Screen[0]);
        }

        /// <summary>
        /// Runs the Learn Barcodes screen from scan to save and leaves the app on the message the
        /// save shows, for the caller to assert and dismiss.
        /// </summary>
        void Learn(string barcode, string product)
        {
            app.Do($"tap {app.Line("[Learn Barcodes]")}");
            app.Do($"scan {barcode}");
            app.Do($"tap {app.Line("[Select Product]")}");
            app.Do($"tap {app.Line($"row: {product}")}");
            app.Do($"tap {app.Line("[OK]")}");
            app.Do($"tap {app.Line("[Save]")}");
        }

        ProductBarcodeModel Barcode(string barcode)
        {
            using var db = new SQLiteConnection(Database);
            // SingleOrDefault gives null when no row has the barcode and throws if more than one
            // does, so each read also checks that a barcode has at most one row.
            return db.Table<ProductBarcodeModel>().Where(b => b.Barcode == barcode).ToList().SingleOrDefault();
        }

        [Fact]
        public void A_driver_learns_a_barcode_for_a_product_and_after_the_next_login_a_scan_of_it_finds_that_product()
        {
            LogIn();
            Learn("0123456789012", "Candy Bar");
            Assert.Contains("Barcode 0123456789012 saved for Candy Bar.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");

            app.GoToStart();
            LogIn();
            var learnt = Barcode("0123456789012");
            // After a fresh login the learnt barcode is on product 4 with Modified cleared, which
            // shows it reached the server and came back rather than staying only local.
            Assert.Equal((4, false), (learnt.ProductId, learnt.Modified));
            app.Do($"tap {app.Line("[New Product Images]")}");
            app.Do("scan 0123456789012");
            Assert.Contains(app.Screen, l => l.EndsWith(". Candy Bar"));
        }

        [Fact]
        public void A_save_without_a_barcode_is_refused_and_a_barcode_another_product_has_stays_with_it_when_the_driver_declines()
        {
            LogIn();
            app.Do($"tap {app.Line("[Learn Barcodes]")}");
            app.Do($"tap {app.Line("[Save]")}");
            Assert.Contains("Scan a barcode and select its product.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            app.Do("back");

            Learn("049000012345", "Candy Bar");
            // The barcode already belongs to Cola 12oz, and declining leaves it on product 1, as
            // the next assertion reads.
            Assert.Contains("Barcode 049000012345 is on Cola 12oz. Give it to Candy Bar?", app.Screen);
            app.Do($"tap {app.Line("[No]")}");
            Assert.Equal(1, Barcode("049000012345").ProductId);
        }

        [Fact]
        public void A_barcode_learnt_offline_stays_modified_for_the_next_synchronize()
        {
            LogIn();
            // With the network off the save cannot reach the server. The finally turns the network
            // back on even if the assertion fails, so later tests stay online.
            app.Do("network off");
            try
            {
                Learn("11112222", "Diet Cola 12oz");
                Assert.Contains("Barcode 11112222 saved for Diet Cola 12oz; it goes to the server at the next synchronize.", app.Screen);
            }
            finally
            {
                app.Do("network on");
            }
            Assert.Equal(new[] { "11112222" }, App.Locator.DataAccess.GetModifiedBarcodes().Select(b => b.Barcode));
        }

        [Fact]
        public void Logging_in_with_Update_product_images_stores_the_seeded_images_Refresh_fetches_them_again_and_Clear_removes_them()
        {
            // The seeded images are keyed by product id and hold the bytes the server serves for
            // each product.
            var seeded = BackOfficeStore.LoadSeed().ProductImages;
            LogIn(updateProductImages: true);
            var dal = App.Locator.DataAccess;
            Assert.All(seeded, image => Assert.Equal(image.Value, dal.GetProductImage(image.Key).ProductImage));

            using (var photos = new SQLiteConnection(Path.Combine(app.DataFolder, "files", "photoDb.sqlite")))
                photos.Execute("delete from ProductImageModel");
            app.Do($"tap {app.Line("[Refresh Product Images]")}");
            Assert.All(seeded, image => Assert.Equal(image.Value, dal.GetProductImage(image.Key).ProductImage));

            app.GoToStart();
            // The login page is reached without finishing a login, because Clear Product Images
            // sits on that page.
            app.Do($"tap {app.Line("[Driver Login]")}");
            app.WaitFor("Main Warehouse |");
            app.Do($"tap {app.Line("[Clear Product Images]")}");
            app.Do($"tap {app.Line("[Yes]")}");
            Assert.Contains("Product Images Cleared", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            Assert.Empty(dal.LoadProductImages());
            // Tapping the switch turns back the image update that this test's login switched on.
            app.Do($"tap {app.Line("Switch")}");
        }

        [Fact]
        public void A_new_product_photo_is_stored_on_the_phone_and_sent_to_the_server_and_a_cancelled_one_leaves_nothing_to_save()
        {
            LogIn();
            app.Do($"tap {app.Line("[New Product Images]")}");
            app.Do($"tap {app.Line("[Search]")}");
            app.Do($"tap {app.Line("row: Candy Bar")}");
            app.Do($"tap {app.Line("[OK]")}");
            app.Do($"tap {app.Line("[Take New Photo]")}");
            // Save stays disabled until a photo has been taken.
            Assert.Contains(app.Screen, l => l.EndsWith(". [Save] (disabled)"));

            string picture = Path.Combine(app.DataFolder, "candy.png");
            // The seed image of product 3 is written to a file, and the "photo" command hands that
            // file to the camera as the new picture.
            File.WriteAllBytes(picture, BackOfficeStore.LoadSeed().ProductImages[3]);
            app.Do($"photo {picture}");
            app.Do($"tap {app.Line("[Take New Photo]")}");
            app.Do($"tap {app.Line("[Save]")}");

            Assert.Contains(app.Screen, l => l.EndsWith(". Image saved"));
            var stored = App.Locator.DataAccess.GetProductImage(4);
            Assert.Equal(File.ReadAllBytes(picture), stored.ProductImage);
            // IsNew cleared, together with the server returning the same bytes for product 4,
            // shows the photo was sent and not only stored.
            Assert.False(stored.IsNew);
            Assert.Equal(File.ReadAllBytes(picture), App.Locator.WebClient.GetProductImages("4").Result.productImages.Single().productImage);
        }

        [Fact]
        public void The_barcode_test_shows_each_scan_with_its_symbology()
        {
            app.Do($"tap {app.Line("[Barcode Test]")}");
            app.Do("scan 049000012345");
            app.Do("scan ABC-123");

            Assert.Contains(app.Screen, l => l.Contains("049000012345 (LABEL-TYPE-UPCA)"));
            Assert.Contains(app.Screen, l => l.Contains("ABC-123 (LABEL-TYPE-CODE128)"));
            app.Do($"tap {app.Line("[Exit]")}");
        }
    }

    /// <summary>
    /// The rule a learnt barcode rests on, over a route database the server stand-in builds: a barcode belongs to one
    /// product, and it stays modified until the server has it.
    /// </summary>
    public class ProductsDataTests : IDisposable
    {
        /// <summary>
        /// Each instance gets its own new folder under the temp path, so tests never share a
        /// database.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        readonly DataAccess dal;

        public ProductsDataTests()
        {
            string database = Path.Combine(folder, "Database.sqlite");
            // Writes Route 101's database from the seed data for the given day, the same way a
            // login would receive it.
            RouteDatabaseBuilder.BuildRouteDatabase(database, BackOfficeStore.LoadSeed(), 101, new DateTime(2025, 1, 6));
            dal = new DataAccess(database, Path.Combine(folder, "photoDb.sqlite"));
        }

        [Fact]
        public void A_barcode_given_to_another_product_is_that_products_alone_and_stays_modified_until_its_flag_is_cleared()
        {
            // 049000012345 starts on product 1, as the UI test shows. Saving it for product 4 must
            // move it, and the query below finds a single row on 4.
            dal.SaveProductBarcode(new ProductBarcodeModel { Barcode = "049000012345", ProductId = 4, Modified = true });
            dal.SaveProductBarcode(new ProductBarcodeModel { Barcode = "11112222", ProductId = 2, Modified = true });

            using (var db = new SQLiteConnection(Path.Combine(folder, "Database.sqlite")))
                Assert.Equal(new[] { 4 }, db.Table<ProductBarcodeModel>().Where(b => b.Barcode == "049000012345").Select(b => b.ProductId));
            // Both saves are listed as modified until their flags are cleared.
            Assert.Equal(new[] { "049000012345", "11112222" }, dal.GetModifiedBarcodes().Select(b => b.Barcode));

            // Clearing the flag for one barcode leaves only the other one modified.
            dal.ClearModifiedFlagFromProductBarcode("049000012345");
            Assert.Equal(new[] { "11112222" }, dal.GetModifiedBarcodes().Select(b => b.Barcode));
        }

        public void Dispose()
        {
            // RefreshConnection is called for both database types before Directory.Delete removes
            // the folder holding their files.
            dal.RefreshConnection(SqliteDbType.VendSys);
            dal.RefreshConnection(SqliteDbType.VendSysPhoto);
            Directory.Delete(folder, true);
        }
    }
}
