/*
 * Tests receiving purchase orders and supplier invoices at a warehouse. PurchasingTests logs a
 * manager onto a warehouse in the running app, receives an order and an invoice through the
 * Purchase Invoices screens, and checks both the phone's database and the server store. A second
 * test receives an invoice offline and shows that changing warehouse sends it. PurchasingDataTests
 * works below the UI: it writes the warehouse database that MobileXApiService returns into a temp
 * folder and uses DataAccess on it to list, record and mark invoices. It also saves an invoice
 * straight to the service and reads the resulting stock report.
 */
using System;
using System.Collections.Generic;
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
    /// Receiving a warehouse's purchase orders and suppliers' invoices.
    /// </summary>
    [Collection("app")]
    public class PurchasingTests
    {
        readonly RunningApp app;

        public PurchasingTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        [Fact]
        public void A_manager_receives_an_order_in_full_and_an_invoice_with_a_changed_quantity_after_an_all_zero_try()
        {
            app.ManagerOnWarehouse("Warehouse");
            app.Do($"tap {app.Line("[Purchase Invoices]")}");
            // Order 86003 is not listed for this warehouse; the next test receives it from North
            // Depot.
            Assert.DoesNotContain(app.Screen, l => l.Contains("ID: 86003"));

            app.Do($"tap {app.Line("row: Midwest Beverage Supply")}");
            app.Do($"tap {app.Line("[Receive]")}");
            // Transferring without edits receives every ordered quantity, giving the three lines
            // checked further down.
            app.Do($"tap {app.Line("[Transfer]")}");
            Assert.Contains("The transfer was sent.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            Assert.DoesNotContain(app.Screen, l => l.Contains("Midwest Beverage Supply"));

            // Opens a row, receives it, and types the chips and candy quantities into the entries
            // two and four lines below their product headers before tapping Transfer.
            void Receive(string row, int chips, int candy)
            {
                app.Do($"tap {app.Line(row)}");
                app.Do($"tap {app.Line("[Receive]")}");
                app.Do($"type {app.Line("Potato Chips (tap)") + 2} {chips}");
                app.Do($"type {app.Line("Candy Bar (tap)") + 4} {candy}");
                app.Do($"tap {app.Line("[Transfer]")}");
            }
            // All-zero quantities are refused with a message, and no transfer is sent.
            Receive("row: Prairie Snacks Co., invoice PS-4417", 0, 0);
            Assert.Contains("There is nothing to transfer.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            // Received here, not sent: the invoice opens again from its order.
            Receive("Received on invoice PS-4417", 3, 48);
            Assert.Contains("The transfer was sent.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            // No rows remain, so both of this warehouse's orders have been received and sent.
            Assert.DoesNotContain(app.Screen, l => l.Contains("row: "));

            using (var db = new SQLiteConnection(Path.Combine(app.DataFolder, "files", "Database.sqlite")))
            {
                // ToList runs before Where, so the filter on the cast enum and the ordering run in
                // memory over all rows.
                var invoices = db.Table<InvTransferModel>().ToList().Where(t => t.TransferTypeId == (int)TransferType.PurchaseInvoice).OrderBy(t => t.OrderId).ToList();
                Assert.Equal(new int?[] { 86001, 86002 }, invoices.Select(i => i.OrderId));
                // Positive ids and IsNew cleared show both invoices were sent rather than kept for
                // a synchronize.
                Assert.All(invoices, i => Assert.True(i.Id > 0 && !i.IsNew && i.Dest_WarehouseId == 1));
                Assert.Equal("PS-4417", invoices[1].InvoiceNumber);
                Assert.All(db.Table<PurchaseOrderModel>().ToList().Where(o => o.Dest_WarehouseId == 1), o => Assert.Equal((int)TransferStatus.Posted, o.TransferStatusId));

                // Reads each invoice's lines from the server store as sorted (product, quantity)
                // pairs, with a null Qty counted as 0.
                var lines = invoices.Select(i => app.Store.InvTransferDetails.Where(d => d.InvTransferId == i.Id).Select(d => (d.ProductId, d.Qty ?? 0)).OrderBy(d => d)).ToList();
                // The order received in full: 5 of product 1, 24 of product 2 and 3 of product 5.
                Assert.Equal(new[] { (1, 5), (2, 24), (5, 3) }, lines[0]);
                // The quantities typed into the invoice: 3 chips (product 3) and 48 candy bars
                // (product 4).
                Assert.Equal(new[] { (3, 3), (4, 48) }, lines[1]);
            }
            Assert.All(app.Store.PurchaseOrders.Where(o => o.Dest_WarehouseId == 1), o => Assert.Equal((int)TransferStatus.Posted, o.TransferStatusId));
        }

        [Fact]
        public void An_invoice_received_offline_is_sent_by_the_finalize_that_a_change_of_warehouse_runs()
        {
            // Logs on at North Depot, whose list holds order 86003.
            app.ManagerOnWarehouse("Warehouse", "North Depot");
            app.Do($"tap {app.Line("[Purchase Invoices]")}");
            app.Do($"tap {app.Line("ID: 86003")}");
            app.Do("network off");
            app.Do($"tap {app.Line("[Receive]")}");
            app.Do($"tap {app.Line("[Transfer]")}");
            Assert.Contains("The transfer is saved and will be sent when you synchronize.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            app.Do("network on");
            app.Do($"tap {app.Line("[Cancel]")}");

            // The warehouse's database has no route tables: the check for what is left to send reads none.
            app.Do($"tap {app.Line("Select Warehouse") + 1}");
            app.Do($"tap {app.Line("[Main Warehouse]")}");
            // Confirming the warehouse change runs the finalize, which sends the invoice that was
            // saved offline.
            app.Do($"tap {app.Line("[Yes]")}");
            Assert.Equal("Main Warehouse (tap)", app.Screen[app.Line("Select Warehouse") + 1].Split(". ", 2)[1]);
            // The server store now holds the invoice for 86003, and that order is posted.
            Assert.Contains(app.Store.InvTransfers, t => t.OrderId == 86003 && t.TransferTypeId == (int)TransferType.PurchaseInvoice);
            Assert.Equal((int)TransferStatus.Posted, app.Store.PurchaseOrders.Single(o => o.Id == 86003).TransferStatusId);
        }
    }

    /// <summary>
    /// The rules under the purchase invoice screens: what the warehouse database lists to receive, a
    /// supplier's products, and the server's stock and orders once a purchase invoice arrives.
    /// </summary>
    public class PurchasingDataTests : IDisposable
    {
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes the bytes the service returns for warehouse 1's login straight to a file, which
        /// DataAccess then opens as the main database, with the photo database beside it.
        /// </summary>
        DataAccess WarehouseDatabase(MobileXApiService service, string name)
        {
            string database = Path.Combine(folder, name);
            File.WriteAllBytes(database, service.GetVendSysLoginWarehouseData(new GetVendSysLoginWarehouseDataRequest { WarehouseId = 1, PickDate = new DateTime(2026, 12, 14) }).Result);
            return new DataAccess(database, Path.Combine(folder, "photoDb.sqlite"));
        }

        [Fact]
        public void The_device_lists_the_warehouses_orders_until_their_invoice_is_sent_and_the_suppliers_with_their_products()
        {
            var dal = WarehouseDatabase(new MobileXApiService(BackOfficeStore.LoadSeed()), "Database.sqlite");

            // Both of warehouse 1's orders are listed with their line counts; the second already
            // carries its invoice number.
            Assert.Equal(new[] { "Midwest Beverage Supply|3 items", "Prairie Snacks Co., invoice PS-4417|2 items" }, dal.GetPurchaseOrderDisplay().Select(o => $"{o.DisplayString}|{o.ItemCount}"));
            Assert.Equal(new[] { 1, 2 }, dal.GetSuppliersWithProducts().Select(s => s.Id));
            // Supplier 1's products are given as (product id, package id) pairs; product 2 has
            // package 0.
            Assert.Equal(new[] { (1, 1), (2, 0), (5, 2) }, dal.GetSupplierProducts(1).Select(p => (p.Id, p.ProductPackageId)));

            // A local invoice has a negative Id and IsNew set, which is how the phone holds a
            // record not yet sent.
            var invoice = new InvTransferModel { Id = -1, TransferTypeId = (int)TransferType.PurchaseInvoice, TransferStatusId = (int)TransferStatus.InProgress, SupplierId = 2, OrderId = 86002, InvoiceNumber = "PS-4417", Dest_WarehouseId = 1, IsNew = true };
            // Its lines copy the order's quantities, with the detail ids negated.
            dal.InsertInvTransfer(invoice, dal.GetPurchaseOrderDetails(86002).Select(d => new InvTransferDetailModel { Id = -d.Id, ProductId = d.ProductId, Qty = d.OrderQty }).ToList(), true);
            // Confirmed marks the order as received on the phone, which gives the display below
            // its invoice text.
            dal.SetPurchaseOrderStatus(86002, (int)TransferStatus.Confirmed);
            var received = dal.GetPurchaseOrderDisplay().Single(o => o.PurchaseOrder.Id == 86002);
            Assert.True(received.Confirmed);
            Assert.Equal("Received on invoice PS-4417", received.InvoiceDisplayString);
            Assert.Equal("Prairie Snacks Co.|2 items|Receives order 86002", dal.GetPurchaseInvoiceDisplay().Select(i => $"{i.DisplayString}|{i.ItemCount}|{i.InvoiceDisplayString}").Single());
            // Not sent yet (offline): the synchronize sends it with the warehouse's transfers.
            Assert.Equal(new[] { -1 }, dal.GetRouteInvTransfers().Select(t => t.Id));

            // Sent: the invoice is the server's and the order posted.
            dal.UpdateInvTransferIsNew(false, -1);
            dal.SetPurchaseOrderStatus(86002, (int)TransferStatus.Posted);
            // Once the invoice is sent and the order posted, nothing is left to show as a purchase
            // invoice or to send.
            Assert.Empty(dal.GetPurchaseInvoiceDisplay());
            Assert.Empty(dal.GetRouteInvTransfers());
            // Only the order still not received, 86001, stays listed.
            Assert.Equal(new[] { 86001 }, dal.GetPurchaseOrderDisplay().Select(o => o.PurchaseOrder.Id));
            dal.RefreshConnection(SqliteDbType.VendSys);
        }

        [Fact]
        public void A_purchase_invoice_adds_its_units_to_the_warehouse_and_posts_the_order_it_receives()
        {
            var service = new MobileXApiService(BackOfficeStore.LoadSeed());
            var invoice = new SyncInvTransferModel
            {
                Id = -1, TransferTypeId = (int)TransferType.PurchaseInvoice, TransferStatusId = (int)TransferStatus.Open, Dest_WarehouseId = 1, OrderId = 86002,
                TransferDate = new DateTime(2026, 12, 14), Details = new[] { new SyncInvTransferDetailModel { Id = -1, ProductId = 3, ProductPackageId = 3, Qty = 3 } }
            };
            // The service returns the id it gave the saved invoice, and the report below is asked
            // for with that id.
            int id = service.SaveInvTransfer(null, invoice).InvTransferId;

            // The warehouse held 270 chips after route 101's requisition; three boxes of 30 came in.
            var report = service.GetDriverReport(null, new ReportParams(3, 0, invoice.TransferDate) { Params = { ["invTransferId"] = id.ToString() } });
            // 270 chips held before, plus three boxes of 30, gives 270 + 90 = 360.
            Assert.Contains("P003   Potato Chips   Box of 30   3   360", InventoryTests.PdfText(report.pdfReport));
            var dal = WarehouseDatabase(service, "Next.sqlite");
            // A warehouse database fetched after the save no longer lists order 86002.
            Assert.Equal(new[] { 86001 }, dal.GetPurchaseOrderDisplay().Select(o => o.PurchaseOrder.Id));
            dal.RefreshConnection(SqliteDbType.VendSys);
        }
    }
}
