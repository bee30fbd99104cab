/*
 * Turns a PrinterModel into plain text and sends it as UTF-8 bytes to a Bluetooth Zebra printer.
 * PrintToZebraPrinter checks the model, starts discovery through the platform connection manager,
 * awaits the first printer reported, opens a connection, writes the text from BuildText and closes
 * the connection. Any exception, an invalid model included, is caught, stored in PrintException
 * and turned into false. No printer found also gives false, but leaves PrintException as it was.
 * The nested PrinterDiscovery handler turns the discovery callbacks into an awaitable task.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;
using Xamarin.Forms;
using Zebra.Sdk.Printer.Discovery;

namespace Cytatra.VendSysMobileX.Helpers
{
    /// <summary>
    /// Prints an OCS invoice, delivery note, credit or the settlement sheet as text on the first
    /// Bluetooth Zebra printer that discovery finds. An error is kept in PrintException instead of
    /// being thrown.
    /// </summary>
    public class ZebraPrinterHelper
    {
        /// <summary>
        /// Set only on failure and never cleared, so it may still hold an error from an earlier
        /// failed print with the same helper.
        /// </summary>
        public Exception PrintException { get; private set; }

        /// <summary>
        /// False when no printer could be reached.
        /// </summary>
        public async Task<bool> PrintToZebraPrinter(PrinterModel printModel, IDataAccess dal)
        {
            Utility.SaveMethodName($"ZebraPrinterHelper: Function: {Utility.GetMethodName()}");
            try
            {
                // Thrown so the catch below records it in PrintException and the caller gets false
                // like any other failure.
                if (printModel.IsNotValid)
                {
                    throw new InvalidOperationException("The document to print could not be built.");
                }

                var discovery = new PrinterDiscovery();
                DependencyService.Get<IZebraConnectionManager>().FindBluetoothPrinters(discovery);
                // Completes with the first printer found, or with null once discovery finishes
                // without one.
                var printer = await discovery.Printer.Task;
                // With no printer the connection stays null and the method returns false.
                var connection = printer == null ? null : ZebraConnectionCreator.Create(printer);
                if (connection == null)
                {
                    return false;
                }

                // The finally closes the connection even when Write throws; that exception then
                // reaches the outer catch.
                connection.Open();
                try
                {
                    connection.Write(Encoding.UTF8.GetBytes(BuildText(printModel)));
                }
                finally
                {
                    connection.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                PrintException = ex;
                return false;
            }
        }

        /// <summary>
        /// Every line is added with AppendLine, so a null field becomes an empty line and the
        /// layout keeps its shape.
        /// </summary>
        private static string BuildText(PrinterModel model)
        {
            var text = new StringBuilder();
            text.AppendLine(model.CompanyName).AppendLine(model.Address1).AppendLine(model.Address2).AppendLine(model.CityStateZip).AppendLine();

            // A settlement prints the company header, one line per settlement row and one per
            // invoice note, then returns before any invoice field is read.
            if (model.PrintType == (int)OCSPrintOutType.Settlement)
            {
                text.AppendLine("Settlement");
                foreach (var row in model.SettlementView ?? new List<SettlementView>())
                {
                    text.AppendLine($"{row.AccountName} {row.Location} Cash {row.Cash:0.00} Check {row.Check:0.00}");
                }
                foreach (var note in model.SettlementInvoiceNotes ?? new List<SettlementInvoiceNotesView>())
                {
                    text.AppendLine($"{note.AccountName}: {note.Notes}");
                }
                return text.ToString();
            }

            // The credit flag wins over the print type: a credit with the delivery slip type still
            // prints as Credit.
            var title = model.IsCredit ? "Credit" : model.PrintType == (int)OCSPrintOutType.DeliverySlip ? "Delivery Note" : "Invoice";
            // Without an invoice number the transfer id is printed instead, e.g. a null number and
            // id 42 give "Invoice 42"; dates use the current culture's short date format.
            text.AppendLine($"{title} {model.InvoiceNumber ?? model.InvTransferId.ToString()}  {model.InvoiceDate:d}");
            text.AppendLine($"Delivery {model.DeliveryDate:d}  PO {model.PONumber}");
            text.AppendLine(model.AccountName).AppendLine(model.AccountDeliveryAddress1).AppendLine(model.AccountDeliveryAddress2).AppendLine(model.AccountDeliveryCityStateZip);
            text.AppendLine($"{model.locationNumber} {model.locationDescription}").AppendLine(model.DeliveryInstructions).AppendLine();
            foreach (var row in model.Details ?? new List<SalesInvoiceView>())
            {
                text.AppendLine($"{row.Qty} {row.Product} {row.Price:0.00}");
            }
            text.AppendLine().AppendLine(model.DiscountPercentLabel).AppendLine(model.DiscountAmountLabel);
            text.AppendLine($"Tax {model.TaxTotal:0.00}").AppendLine($"Total {model.InvoiceTotal:0.00}");
            // The received line appears only when an amount is set; an amount of zero still prints
            // it.
            if (model.AmountReceived.HasValue)
            {
                text.AppendLine($"Received {model.AmountReceived:0.00} {model.CheckNumber}");
            }
            text.AppendLine(model.SalesInvoiceMessage).AppendLine($"Signed: {model.SignatureName}");
            return text.ToString();
        }

        /// <summary>
        /// Takes the first printer found, or none when the search ends without one.
        /// </summary>
        private class PrinterDiscovery : DiscoveryHandler
        {
            /// <summary>
            /// TrySetResult keeps only the first result, so later printers, and the finish callback
            /// after a find, change nothing.
            /// </summary>
            public TaskCompletionSource<DiscoveredPrinter> Printer { get; } = new TaskCompletionSource<DiscoveredPrinter>();

            public void FoundPrinter(DiscoveredPrinter printer)
            {
                Printer.TrySetResult(printer);
            }

            public void DiscoveryFinished()
            {
                Printer.TrySetResult(null);
            }
        }
    }
}
