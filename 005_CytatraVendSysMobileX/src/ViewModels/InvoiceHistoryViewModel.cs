/*
 * Builds a three-column quantity table from the account's delivery history and passes the rows the
 * user gave a new quantity to the sales transaction page. Load picks the three newest distinct
 * delivery days, groups the history by product and package, and sums each group's quantities per
 * day into one row; the Date1 to Date3 headers index the same day list. The create commands run
 * CreateTransaction, which fills Session with the chosen rows and transfer type, resolves the
 * sales page while they are there, then clears the rows before pushing it. Until Load runs, Items
 * is empty and the create commands find nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// The account's last three deliveries, one row per product with a quantity column per
    /// delivery date. The rows given a new quantity start a sales invoice or order
    /// (Session.InvoiceHistoryDetails).
    /// </summary>
    public class InvoiceHistoryViewModel : ViewModel
    {
        private readonly IDataAccess dal;
        /// <summary>
        /// Starts as an empty list so a create command before Load finds no rows and shows the
        /// validation message.
        /// </summary>
        private List<InvoiceHistorySummaryView> items = new List<InvoiceHistorySummaryView>();
        /// <summary>
        /// Up to three distinct calendar days, newest first, set by Load; index 0, 1 and 2 feed
        /// both the header properties and the quantity columns.
        /// </summary>
        private List<DateTime> dates = new List<DateTime>();

        public InvoiceHistoryViewModel(IMessageBoxService msgBoxService, IDataAccess dal)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"InvoiceHistoryViewModel: Function: {Utility.GetMethodName(".ctor")}");
            this.dal = dal;
            CreateSalesInvoiceClicked = new Command(async () => await CreateTransaction(TransferType.SalesInvoice));
            CreateSalesOrderClicked = new Command(async () => await CreateTransaction(TransferType.SalesOrder));
            BackClicked = new Command(async () => await Nav.PopAsync(true));
        }

        public ICommand CreateSalesInvoiceClicked { get; }
        public ICommand CreateSalesOrderClicked { get; }
        public ICommand BackClicked { get; }

        public List<InvoiceHistorySummaryView> Items
        {
            get => items;
            set
            {
                items = value;
                RaisePropertyChanged(nameof(Items));
            }
        }

        public string Date1 => DateHeader(0);
        public string Date2 => DateHeader(1);
        public string Date3 => DateHeader(2);

        private string DateHeader(int index)
        {
            // Returns an empty header when the history has fewer than three days; "d" is the
            // current culture's short date pattern.
            return index < dates.Count ? dates[index].ToString("d") : "";
        }

        /// <summary>
        /// Reads the history of the session's account and location. A transaction started from
        /// an earlier visit of this page is forgotten.
        /// </summary>
        public void Load()
        {
            Utility.SaveMethodName($"InvoiceHistoryViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                Session.InvoiceHistoryDetails = null;
                // Session.AccountId.Value throws when no account is set; the catch below reports
                // it and leaves Items as it was.
                var history = dal.GetInvoiceHistory(Session.AccountId.Value, Session.LocationId);
                // Time of day is dropped first, so several transfers on one day make one column;
                // for transfers on the 5th, 5th, 3rd, 1st and 28th this gives [5th, 3rd, 1st] and
                // the 28th is not counted in any column.
                dates = history.Select(h => h.TransferDate.Date).Distinct().OrderByDescending(d => d).Take(3).ToList();
                // One row per product and package pair; a pair whose transfers all fall before the
                // third day still gets a row, with all three quantities 0.
                Items = history.GroupBy(h => new { h.ProductId, h.ProductPackageId }).Select(g =>
                {
                    var row = new InvoiceHistorySummaryView { ProductId = g.Key.ProductId, ProductPackageId = g.Key.ProductPackageId, Product = g.First().Product };
                    // perDate has one entry per day in dates, in the same order, so entry 0 holds
                    // this row's transfers on the newest day.
                    var perDate = dates.Select(d => g.Where(h => h.TransferDate.Date == d)).ToList();
                    // When dates has fewer than three days, ElementAtOrDefault returns null for
                    // the missing index and the quantity falls back to 0.
                    row.Qty1 = perDate.ElementAtOrDefault(0)?.Sum(h => h.Qty) ?? 0;
                    row.EachQty1 = perDate.ElementAtOrDefault(0)?.Sum(h => h.EachQty) ?? 0;
                    row.DescQty1 = row.Qty1.ToString();
                    row.Qty2 = perDate.ElementAtOrDefault(1)?.Sum(h => h.Qty) ?? 0;
                    row.EachQty2 = perDate.ElementAtOrDefault(1)?.Sum(h => h.EachQty) ?? 0;
                    row.DescQty2 = row.Qty2.ToString();
                    row.Qty3 = perDate.ElementAtOrDefault(2)?.Sum(h => h.Qty) ?? 0;
                    row.EachQty3 = perDate.ElementAtOrDefault(2)?.Sum(h => h.EachQty) ?? 0;
                    row.DescQty3 = row.Qty3.ToString();
                    return row;
                }).OrderBy(r => r.Product).ToList();
                // The header properties are computed and never raise change events themselves, so
                // the new dates reach the view only through these calls.
                RaisePropertyChanged(nameof(Date1));
                RaisePropertyChanged(nameof(Date2));
                RaisePropertyChanged(nameof(Date3));
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(Load));
            }
        }

        private async Task CreateTransaction(TransferType transferType)
        {
            Utility.SaveMethodName($"InvoiceHistoryViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // Any nonzero quantity, negative as well as positive, counts as entered.
                var rows = Items.Where(r => r.NewQty != 0).ToList();
                // With no rows Session is left unchanged and no page opens.
                if (rows.Count == 0)
                {
                    await ShowOkMessageAsync(Strings.ValidationError, "Enter a new quantity for at least one product");
                    return;
                }
                Session.InvoiceHistoryDetails = rows;
                // The transfer id is cleared before the page is resolved, so no id from an earlier
                // transaction stays in Session.
                Session.CurrInvTransferId = null;
                Session.TransferType = transferType;
                Session.TransferTypeId = (int)transferType;
                // The page is resolved while the rows and transfer type are still in Session.
                var page = App.Locator.SalesTransactionView;
                // The new transaction took the rows; a transaction started later starts empty.
                Session.InvoiceHistoryDetails = null;
                await Nav.PushAsync(page);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(CreateTransaction));
            }
        }
    }
}
