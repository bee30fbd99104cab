/*
 * Checks sales at two levels. SalesTests drives the running app through text commands (tap, type,
 * draw, scan), each aimed at a screen line found by its text, then reads the SQLite database and
 * printer file the app writes. SalesDataTests builds a fresh route-101 database in a temporary
 * folder for each test and calls DataAccess directly to check prices, tax, charges, promotions,
 * history and stored transfers. The UI tests share one RunningApp through the xUnit "app"
 * collection, so they run one at a time and each constructor sends the app back to its start
 * screen. Account 1005 is the account the UI tests open as Riverside Gym, as GetInvTransferFromId
 * shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using MobileXApiServer;
using SQLite;
using VendSysMobile.DomainModel;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// OCS sales as a driver of Route 101 makes them from an account's detail: invoices, credits,
    /// the invoice history and the delivery instructions.
    /// </summary>
    [Collection("app")]
    public class SalesTests
    {
        /// <summary>
        /// Shared fixture from the "app" collection; its screen and data folder carry over between
        /// tests unless reset.
        /// </summary>
        readonly RunningApp app;

        public SalesTests(RunningApp app)
        {
            this.app = app;
            // Runs before every test, so each test starts from the start screen whatever the
            // previous one left open.
            app.GoToStart();
        }

        /// <summary>
        /// The printer's output lands in this text file under the app's data folder; the first test
        /// reads it line by line.
        /// </summary>
        string Printout => Path.Combine(app.DataFolder, "zebra-printer.txt");

        /// <summary>
        /// Logs in as the driver and opens the account by tapping the line below its "name |" row,
        /// then checks that the screen title is the account.
        /// </summary>
        void OpenAccount(string account)
        {
            app.DriverLogin();
            app.Do($"tap {app.Line("[Service Accounts]")}");
            // The +1 targets the line just below the account's row.
            app.Do($"tap {app.Line(account + " |") + 1}");
            Assert.Equal($"== {account} ==", app.Screen[0]);
        }

        /// <summary>
        /// Opens the sales transaction and answers its location question: at the location, with or
        /// without the account's products.
        /// </summary>
        void StartTransaction(string option, string location, bool accountProducts)
        {
            app.Do($"tap {app.Line($"[{option}]")}");
            app.Do($"tap {app.Line($"row: {location}") + 1}");
            if (!accountProducts)
                app.Do($"tap {app.Line("Load the account's products?") - 1}");
            // Screen lines are numbered "N. text", so this reads the number of the last line
            // holding [Cancel] and taps the line after it.
            app.Do($"tap {int.Parse(app.Screen.Last(l => l.Contains("[Cancel]")).Split('.')[0]) + 1}");
        }

        /// <summary>
        /// Opens the product finder, picks the row that starts with the product name and confirms
        /// it, adding the product to the open transaction.
        /// </summary>
        void Find(string product)
        {
            app.Do($"tap {app.Line("[Find]")}");
            app.Do($"tap {app.Line($"row: {product}")}");
            app.Do($"tap {app.Line("[OK]")}");
        }

        /// <summary>
        /// Finalizes and signs: a stroke on the drawing line, then the typed name, then OK. The
        /// first test does these steps by hand because its invoice shows two extra OK prompts.
        /// </summary>
        void Sign(string name)
        {
            app.Do($"tap {app.Line("[Finalize]")}");
            app.Do($"draw {app.Line("(draw)")} 60 -20");
            app.Do($"type {app.Line("(Name)")} {name}");
            app.Do($"tap {app.Line("[OK]")}");
        }

        [Fact]
        public void A_driver_invoices_three_products_one_scanned_signs_and_prints_it_and_the_next_login_has_it_in_the_history()
        {
            // Deleting any earlier printout means only this test's printing can satisfy the checks
            // below; File.Delete does nothing if the file is absent.
            File.Delete(Printout);
            OpenAccount("Riverside Gym");
            StartTransaction("Sales Invoice", "Front Desk", false);
            Find("Potato Chips");
            Find("Coffee Pods 24ct");
            // The third product comes in through the scanner instead of Find; the printout later
            // shows it as the cola line.
            app.Do("scan 049000012345");
            // The account's prices and tax, its 5.00 delivery charge (taxed) and the cola's bottle deposit.
            Assert.Contains(app.Screen, l => l.EndsWith(". Sales Tax: 0.45"));
            Assert.Contains(app.Screen, l => l.EndsWith(". Invoice Total: 20.80"));

            // This finalize passes two OK prompts, the second after "Please sign", before the
            // signature pad the Sign helper goes to directly.
            app.Do($"tap {app.Line("[Finalize]")}");
            app.Do($"tap {app.Line("[OK]")}");
            Assert.Contains("Please sign", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            app.Do($"draw {app.Line("(draw)")} 60 -20");
            app.Do($"type {app.Line("(Name)")} Dev Patel");
            app.Do($"tap {app.Line("[OK]")}");

            Assert.Equal("== Riverside Gym ==", app.Screen[0]);
            using (var db = new SQLiteConnection(Path.Combine(app.DataFolder, "files", "Database.sqlite")))
            {
                // Single also asserts that exactly one sales invoice exists for account 1005.
                var invoice = db.Table<InvTransferModel>().ToList().Single(t => t.AccountId == 1005 && t.TransferTypeId == (int)TransferType.SalesInvoice);
                // Same format GenerateInvoiceNumber produces in the data tests: route, six date
                // digits, two-digit sequence.
                Assert.Matches(@"^101-\d{6}-\d{2}$", invoice.InvoiceNumber);
                Assert.True(invoice.Id > 0 && !invoice.IsNew && invoice.SalesTotal == 20.80m && invoice.SignatureName == "Dev Patel");
                var printout = File.ReadAllText(Printout);
                // The printout must name the very invoice number stored in the database.
                Assert.Contains($"Invoice {invoice.InvoiceNumber}", printout);
            }
            var printed = File.ReadAllLines(Printout);
            Assert.Contains("1 Cola 12oz @ 1.25 1.25", printed);
            Assert.Contains("1 Delivery Charge 5.00", printed);
            Assert.Contains("Total 20.80", printed);

            // A fresh start and login show that the history is read back from storage, not kept on
            // screen.
            app.GoToStart();
            OpenAccount("Riverside Gym");
            app.Do($"tap {app.Line("[Invoice History]")}");
            // Substring(3) drops the "N. " prefix, leaving the row's date in the current culture's
            // short format.
            Assert.Equal(DateTime.Today.ToString("d"), app.Screen[2].Substring(3));
            Assert.Contains(app.Screen, l => l.EndsWith("row: Cola 12oz | 1 | 0 | 12"));
            // A new invoice from the history: the coffee pods' promotion takes 10% off.
            app.Do($"type {app.Line("row: Coffee Pods") + 1} 3");
            app.Do($"tap {app.Line("[Sales Invoice]")}");
            // 35.10 is three pods at 11.70 each, the promoted price.
            Assert.Contains(app.Screen, l => l.Contains("Coffee Pods 24ct @ 11.70 | 35.10"));
            // Cancels so this second invoice is never stored.
            app.Do($"tap {app.Line("[Cancel]")}");
        }

        [Fact]
        public void An_empty_invoice_is_not_finalized_and_a_sales_credit_is_signed_and_kept()
        {
            // Harbor Office Park, whose Mail Room is location 11 in the database checks below.
            OpenAccount("Harbor Office Park");
            StartTransaction("Sales Invoice", "Break Room", false);
            app.Do($"tap {app.Line("[Finalize]")}");
            // Finalizing with no lines shows a "No Products" message instead of the signature
            // step.
            Assert.Equal(new[] { "== No Products ==", "You have no products selected" }, app.Screen.Take(2));
            app.Do($"tap {app.Line("[OK]")}");
            app.Do($"tap {app.Line("[Cancel]")}");

            // The credit loads the account's products, unlike the invoices, and still ends up with
            // one detail line, the potato chips (product 3).
            StartTransaction("Sales Credit", "Mail Room", true);
            Find("Potato Chips");
            Assert.Contains(app.Screen, l => l.EndsWith(". Invoice Total: 1.01"));
            Sign("Carla Nguyen");

            Assert.Equal("== Harbor Office Park ==", app.Screen[0]);
            using var db = new SQLiteConnection(Path.Combine(app.DataFolder, "files", "Database.sqlite"));
            // Filters on type alone, so Single also proves that the cancelled empty invoice left
            // no credit behind.
            var credit = db.Table<InvTransferModel>().ToList().Single(t => t.TransferTypeId == (int)TransferType.SalesCredit);
            Assert.True(credit.Id > 0 && credit.LocationId == 11 && credit.InvoiceNumber != null && credit.SalesTotal == 1.01m);
            // Only the product picked with Find is stored, even though the account's products were
            // loaded.
            Assert.Equal(3, db.Table<InvTransferDetailModel>().Where(d => d.InvTransferId == credit.Id).Single().ProductId);
        }

        [Fact]
        public void A_new_sales_order_takes_the_route_of_its_location_and_not_the_drivers()
        {
            OpenAccount("Harbor Office Park");
            // Moves location 11 to route 102 before the order starts, so the order's route can
            // only come from the location.
            using (var db = new SQLiteConnection(Path.Combine(app.DataFolder, "files", "Database.sqlite")))
                db.Execute("update LocationModel set RouteId = ? where Id = ?", 102, 11);
            StartTransaction("Sales Order", "Mail Room", false);
            Find("Potato Chips");
            app.Do($"tap {app.Line("[Finalize]")}");

            Assert.Equal("== Harbor Office Park ==", app.Screen[0]);
            using var database = new SQLiteConnection(Path.Combine(app.DataFolder, "files", "Database.sqlite"));
            var order = database.Table<InvTransferModel>().ToList().Single(t => t.TransferTypeId == (int)TransferType.SalesOrder && t.LocationId == 11);
            Assert.Equal(102, order.Source_RouteId);
            // The upload the app queues for the server carries the same route as the stored order.
            Assert.Equal(102, app.Store.Uploads.Select(u => u.Data).OfType<SyncInvTransferModel>().Single(t => t.Id == order.Id).Source_RouteId);
        }

        [Fact]
        public void An_edited_delivery_instruction_shows_again_when_the_instructions_reopen()
        {
            OpenAccount("Riverside Gym");
            app.Do($"tap {app.Line("[Instructions]")}");
            // Tapping the existing instruction opens its editor with its type, Vending,
            // preselected.
            app.Do($"tap {app.Line("Sign in at the front desk (tap)")}");
            Assert.Contains(app.Screen, l => l.Contains("Picker Select Type: Vending"));
            app.Do($"type {app.Line("Editor")} Sign in at the front desk, then ask for Dev");
            app.Do($"tap {app.Line("[Save]")}");
            app.Do($"tap {app.Line("[Back]")}");

            app.Do($"tap {app.Line("[Instructions]")}");
            // Reopening lists the edited text under the VEND label, so the edit was saved, not
            // just shown.
            Assert.Contains(app.Screen, l => l.EndsWith("row: VEND | Sign in at the front desk, then ask for Dev"));
            app.Do($"tap {app.Line("[Back]")}");
        }
    }

    /// <summary>
    /// The sales rules of the data access (prices, tax, charges, promotions, history, the stored
    /// transfers), over a route database the server stand-in builds.
    /// </summary>
    public class SalesDataTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own temporary folder
        /// and database.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        readonly DataAccess dal;

        public SalesDataTests()
        {
            string database = Path.Combine(folder, "Database.sqlite");
            // Builds the database for route 101 from the seed data at a fixed date, the date that
            // shows up in the invoice numbers below.
            RouteDatabaseBuilder.BuildRouteDatabase(database, BackOfficeStore.LoadSeed(), 101, new DateTime(2026, 12, 14));
            dal = new DataAccess(database, Path.Combine(folder, "photoDb.sqlite"));
        }

        public void Dispose()
        {
            // Resets DataAccess's connection before the folder and its database files are deleted.
            dal.RefreshConnection(SqliteDbType.VendSys);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A new sales invoice for account 1005 by default, dated the database's date and marked
        /// new.
        /// </summary>
        InvTransferModel Invoice(int id, int accountId = 1005) => new InvTransferModel
        {
            Id = id, AccountId = accountId, TransferTypeId = (int)TransferType.SalesInvoice, TransferStatusId = 1, IsNew = true, TransferDate = new DateTime(2026, 12, 14)
        };

        /// <summary>
        /// Each line takes the next local detail id, so lines are numbered in the order they are
        /// built.
        /// </summary>
        InvTransferDetailModel Line(int productId, int qty, decimal price, bool isDeposit = false) => new InvTransferDetailModel
        {
            Id = dal.GetNextAvailableInvTransferDetailId(), ProductId = productId, Qty = qty, Price = price, IsDeposit = isDeposit
        };

        [Fact]
        public void A_price_is_the_locations_then_the_accounts_tiered_by_the_quantity_on_the_invoice_else_the_warehouses_for_the_package()
        {
            // Same account and product, two locations: 13.50 at location 2 and 14.00 at location
            // 11.
            Assert.Equal(13.50m, dal.GetAccountProductPrice(1002, 6, null, 1, null, 2));
            Assert.Equal(14.00m, dal.GetAccountProductPrice(1002, 6, null, 1, null, 11));
            Assert.Equal(1.25m, dal.GetAccountProductPrice(1005, 1, null, 1, 0, 5));
            // With 23 given instead of 0, product 1 drops from 1.25 to 1.10, the quantity tier.
            Assert.Equal(1.10m, dal.GetAccountProductPrice(1005, 1, null, 1, 23, null));
            Assert.Equal(24.00m, dal.GetAccountProductPrice(1005, 5, 2, 1, null, null));
            // The description names the package and its price, and the out argument returns the
            // same 26.40.
            Assert.Equal("Cola 12oz - Case of 24 @ 26.40", dal.GetFullProductDescriptionWithPrice(1, 1, 1005, 1, null, out decimal price, null));
            Assert.Equal(26.40m, price);
            Assert.Equal(24, dal.GetAccountProductPar(1, null, 1005, 5));
            // Location 2's priced products come back as product 6, then 5; location 0 has none.
            Assert.Equal(new[] { 6, 5 }, dal.GetAccountPriceProductModel(1002, 2).Select(p => p.ProductId));
            Assert.Empty(dal.GetAccountPriceProductModel(1002, 0));
        }

        [Fact]
        public void Tax_is_the_account_prices_rate_and_without_one_the_rate_of_the_accounts_tax_code_for_the_products_group()
        {
            // At a price of 1.00, product 3 returns 0.25 and product 5 returns 0.125; products 6
            // and 7 return no tax.
            Assert.Equal(0.25m, dal.GetTaxFromAccountProductFullList(1005, 3, null, 4, 1.00m, false, false, null, null));
            Assert.Equal(0m, dal.GetTaxFromAccountProductFullList(1005, 6, null, 1, 13.00m, false, false, null, null));
            Assert.Equal(0.125m, dal.GetTaxFromAccountProductFullList(1005, 5, null, 2, 1.00m, false, false, null, null));
            Assert.Equal(0m, dal.GetTaxFromAccountProductFullList(1005, 7, null, 1, 0.10m, false, false, null, null));
        }

        [Fact]
        public void A_delivery_charge_comes_from_the_accounts_GL_rate_with_its_tax_the_minimum_order_and_one_charge_a_visit()
        {
            var rate = dal.GetAccountGlRate(1005).Single();
            Assert.True(rate.Description == "Delivery Charge" && rate.Rate == 5.00m && rate.IsTaxable && rate.InvGlCodeTypeId == (int)InvGLCodeType.DeliveryCharge);
            // The GL rate is 5.00 and taxable, and its tax comes back as 6.25 for account 1005.
            Assert.Equal(6.25m, dal.GetDeliveryChargeTax(1005, rate.InvGLCodeId));
            Assert.Equal(rate.InvGLCodeId, dal.GetDeliveryCharge().Id);
            Assert.Equal(30m, dal.GetMinimumOrder(1002, 2));
            Assert.Equal(40m, dal.GetMinimumOrder(1005, 5));
            Assert.True(dal.IsNoDeliveryChargeForMinimim(1005));

            // Stores invoice -900 with a 5.00 delivery charge against it.
            dal.InsertInvTransfer(Invoice(-900), new List<InvTransferDetailModel>(), false);
            dal.InsertInvGLInformation(-900, "Delivery Charge", 5.00m);
            // A different transfer (-901) for the same account sees that charge, so a second
            // charge isn't added on the same visit; the transfer holding the charge (-900) doesn't
            // count its own.
            Assert.True(dal.AccountHasDeliveryCharge(1005, -901));
            Assert.False(dal.AccountHasDeliveryCharge(1005, -900));
            dal.DeleteDeliveryCharges(-900);
            // Once -900's charges are deleted, the account no longer has one.
            Assert.False(dal.AccountHasDeliveryCharge(1005, -901));
        }

        [Fact]
        public void Current_promotions_are_those_for_all_accounts_or_the_account_that_have_not_ended()
        {
            // Account 1002 gets promotions 1 and 2; account 1005 gets one, covering product 6
            // only.
            Assert.Equal(new[] { 1, 2 }, dal.GetCurrentPromotion(1002).Select(p => p.Id));
            var promotion = dal.GetCurrentPromotion(1005).Single();
            Assert.True(promotion.HasProducts && promotion.ActiveProductIds.SequenceEqual(new[] { 6 }) && promotion.ActiveProductGroupIds.Count == 0);

            using (var db = new SQLiteConnection(Path.Combine(folder, "Database.sqlite")))
                db.Execute("update PromotionModel set ToDate = ? where Id = 1", DateTime.Today.AddDays(-1).Ticks);
            Assert.Empty(dal.GetCurrentPromotion(1005));
        }

        [Fact]
        public void A_stored_transfer_keeps_its_id_drops_lines_taken_off_it_on_the_device_and_takes_the_servers_id_and_number()
        {
            int first = dal.GetNextAvailableInvTransferDetailId(), second = dal.GetNextAvailableInvTransferDetailId();
            // Local detail ids are negative and count down, so they can't clash with positive ids.
            Assert.True(second < first && first < 0);

            var invoice = Invoice(dal.GetNextAvailableInvTransferId());
            var lines = new List<InvTransferDetailModel> { Line(1, 2, 2.50m), Line(7, 2, 0.20m, true), Line(3, 0, 0m) };
            Assert.Equal(invoice.Id, dal.InsertInvTransfer(invoice, lines, false));
            // Inserting the same transfer again returns 0 instead of its id.
            Assert.Equal(0, dal.InsertInvTransfer(invoice, lines, false));
            // Updating with the zero-quantity product 3 line left out removes it from storage.
            dal.UpdateInvTransfer(invoice, lines.Take(2).ToList());
            Assert.Equal(new[] { 1, 7 }, dal.GetInvTransferDetails(invoice.Id).Select(d => d.ProductId));

            var order = Invoice(700);
            order.TransferTypeId = (int)TransferType.SalesOrder;
            dal.InsertInvTransfer(order, new List<InvTransferDetailModel> { Line(6, 1, 13m), Line(5, 12, 10.80m) }, false);
            // For sales order 700, updating with only its first line still leaves both lines
            // stored.
            dal.UpdateInvTransfer(order, dal.GetInvTransferDetails(700).Take(1).ToList());
            Assert.Equal(2, dal.GetInvTransferDetails(700).Count);

            string number = dal.GenerateInvoiceNumber();
            // The first number is the route, the database date's six digits and 01; once an
            // invoice stores that number, the next is 02.
            Assert.Equal("101-261214-01", number);
            invoice.InvoiceNumber = number;
            dal.UpdateInvTransfer(invoice, lines.Take(2).ToList());
            Assert.Equal("101-261214-02", dal.GenerateInvoiceNumber());

            dal.InsertInvGLInformation(invoice.Id, "Delivery Charge", 5.00m);
            dal.UpdateExistingInvGLInformation(invoice.Id, "Delivery Charge", 7.50m);
            // Marking order 700 as not new leaves the invoice as the only OCS transaction.
            dal.UpdateInvTransferIsNew(false, 700);
            Assert.Equal(new[] { invoice.Id }, dal.GetOCSTransactions().Select(t => t.Id));

            // Renumbering to the server's id 90001 moves the details with it, and the server's
            // invoice number then replaces the local one.
            dal.UpdateInvTransferId(invoice.Id, 90001);
            dal.UpdateInvoiceNumberFromServer(90001, "S90001");
            var sent = dal.GetInvTransferFromId(90001);
            // Reading back joins in the account name and its minimum order, the 40 GetMinimumOrder
            // returned above.
            Assert.True(sent.InvoiceNumber == "S90001" && sent.AccountName == "Riverside Gym" && sent.MinimumOrderValue == 40m);
            Assert.Equal(new[] { "Cola 12oz", "Bottle Deposit" }, sent.Details.Select(d => d.ProductDescription));
            // Each price 1.25 matches the account's price for product 1; the line stored 2.50 for
            // two.
            Assert.True(sent.Details.All(d => d.InvTransferId == 90001) && sent.Details[0].EachPrice == 1.25m);
            // The delivery charge holds the updated 7.50, not the inserted 5.00.
            Assert.Equal(7.50m, sent.InvGLInformation.Single(g => g.InvGLCodeTypeId == (int)InvGLCodeType.DeliveryCharge).Value);
        }

        [Fact]
        public void The_history_holds_the_sent_invoices_and_the_product_lines_of_invoices_signed_on_the_device()
        {
            var history = dal.GetInvoiceHistory(1005, null);
            // Before anything is signed, account 1005 has five history rows across two transfer
            // dates.
            Assert.Equal(5, history.Count);
            Assert.Equal(new[] { new DateTime(2026, 11, 30), new DateTime(2026, 12, 7) }, history.Select(h => h.TransferDate).Distinct().OrderBy(d => d));

            var signed = Invoice(-910);
            signed.SignatureImage = new byte[] { 1 };
            dal.InsertInvTransfer(signed, new List<InvTransferDetailModel> { Line(1, 2, 2.50m), Line(7, 2, 0.20m, true), Line(3, 0, 0m) }, false);
            dal.InsertInvTransfer(Invoice(-911), new List<InvTransferDetailModel> { Line(6, 1, 13m) }, false);
            // Both new invoices share the database's date. Only the signed one shows, with its
            // product 1 line alone: the deposit and zero-quantity lines are left out, and the
            // unsigned -911 adds nothing.
            var today = dal.GetInvoiceHistory(1005, null).Where(h => h.TransferDate == signed.TransferDate).ToList();
            Assert.Equal("Cola 12oz", today.Single().Product);
            Assert.Equal(2, today.Single().Qty);
        }

        [Fact]
        public void A_new_delivery_instruction_gets_a_local_id_and_an_edited_one_its_new_type_and_text()
        {
            // A null id inserts a new type-2 instruction; id 3 edits the existing one to type 1
            // with a new text and expiry.
            dal.InsertUpdateNewAccountDeliveryInstruction(null, 1005, 2, "Coffee to the back office", null);
            dal.InsertUpdateNewAccountDeliveryInstruction(3, 1005, 1, "Sign in, then ask for Dev", new DateTime(2027, 1, 31));

            var instructions = dal.GetAccountDeliveryInstructions(1005);
            // Type 1 is labelled VEND and type 2 OCS, with the VEND row listed first.
            Assert.Equal(new[] { "[VEND] Sign in, then ask for Dev", "[OCS] Coffee to the back office" }, instructions.Select(i => i.InstructionLabel));
            // The new instruction gets a negative local id.
            Assert.True(instructions[1].Id < 0 && instructions[0].ExpiryDate == new DateTime(2027, 1, 31));
            using var db = new SQLiteConnection(Path.Combine(folder, "Database.sqlite"));
            // Both the insert and the edit are flagged modified.
            Assert.Equal(2, db.Table<AccountDeliveryInstructionModel>().Count(i => i.IsModified));
        }
    }
}
