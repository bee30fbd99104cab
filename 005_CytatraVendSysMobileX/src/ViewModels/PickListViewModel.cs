/*
 * Builds the warehouse pick list for the driver's route. The constructor reads the driver, turns
 * restock assets with a restock id into machine choices and pending transactions into OCS choices,
 * then calls LoadItems. LoadItems asks the data layer for the pick list of the driver's warehouse,
 * limited to the chosen restock and transaction ids, and groups it by product group. The check-all
 * toggles reload at once, while boxes ticked in a popup take effect when it closes; printing
 * writes the grouped list as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// The products to pick from the warehouse for the route's machines and OCS orders, grouped by
    /// product group; the driver chooses which machines and orders count and can print the list.
    /// </summary>
    public class PickListViewModel : ViewModel
    {
        private readonly IDataAccess dal;
        private readonly DriverModel driver;
        private List<Grouping<string, PickListItem>> itemsGrouped;
        private bool showPopup;
        private bool showTransactionPopup;
        /// <summary>
        /// Both start true, so the first list covers every machine and order.
        /// </summary>
        private bool checkAllMachines = true;
        private bool checkAllOcs = true;

        public PickListViewModel(IDataAccess dal, IMessageBoxService msgBoxService)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"PickListViewModel: Function: {Utility.GetMethodName(".ctor")}");
            this.dal = dal;
            try
            {
                driver = dal.GetDriver();
                // Only assets with a restock id become choices; the choice's Id is that restock id
                // and its group is the account name.
                Machines = dal.GetAssetInformationFromRestock().Where(r => r.RestockId.HasValue)
                    .Select(r => new Choice { Id = r.RestockId.Value, FullTitle = $"{r.AssetNumber} - {r.Location}", Group = dal.GetAccountName(r.AccountId) }).ToList();
                // Orders are titled by invoice number and short delivery date; those without an
                // account go under an empty group.
                Transactions = dal.GetPendingTransactions()
                    .Select(t => new Choice { Id = t.Id, FullTitle = $"{t.InvoiceNumber} {t.DeliveryDate:d}", Group = t.AccountId.HasValue ? dal.GetAccountName(t.AccountId.Value) : string.Empty }).ToList();
                LoadItems();
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(PickListViewModel));
            }
            // Commands are created after the try, so they exist even when loading fails.
            PrintPickList = new Command(OnPrintPickList);
            ChooseMachines = new Command(() => ShowPopup = true);
            ChooseOcs = new Command(() => ShowTransactionPopup = true);
            // Closing either popup reloads the list so the boxes ticked there take effect.
            HidePopup = new Command(() =>
            {
                ShowPopup = ShowTransactionPopup = false;
                LoadItems();
            });
        }

        #region Labels
        public string PickListLabel => Strings.PickRestocks;
        public string AccountName => driver == null ? string.Empty : $"{driver.Description} {driver.ScheduleDate:d}";
        public string CheckAllMachinesLabel => "All machines";
        public string CheckAllOcsLabel => "All OCS orders";
        public string PickedLabel => "Picked";
        public string ProductLabel => "Product";
        public string PackageLabel => "Package";
        public string CasesLabel => "Cases";
        public string SinglesLabel => "Singles";
        public Color GridBackground => Color.White;
        #endregion

        public ICommand PrintPickList { get; }
        public ICommand ChooseMachines { get; }
        public ICommand ChooseOcs { get; }
        public ICommand HidePopup { get; }

        public List<Choice> Machines { get; } = new List<Choice>();
        public List<Choice> Transactions { get; } = new List<Choice>();
        /// <summary>
        /// Rebuilt on each read from the same Choice objects, so checked state carries over between
        /// popups.
        /// </summary>
        public List<Grouping<string, Choice>> MachinesGrouped => Group(Machines);
        public List<Grouping<string, Choice>> TransactionsGrouped => Group(Transactions);
        public bool HasMachines => Machines.Any();
        public bool HasOcs => Transactions.Any();
        /// <summary>
        /// Choosing single machines is offered only when there are machines and check-all is off.
        /// </summary>
        public bool ChooseMachinesEnabled => HasMachines && !CheckAllMachines;
        public bool ChooseOcsEnabled => HasOcs && !CheckAllOcs;

        /// <summary>
        /// With it on, every machine counts; off, only the machines checked in the popup.
        /// </summary>
        public bool CheckAllMachines
        {
            get => checkAllMachines;
            set
            {
                checkAllMachines = value;
                RaisePropertyChanged(nameof(CheckAllMachines));
                RaisePropertyChanged(nameof(ChooseMachinesEnabled));
                // The checkbox reloads the list at once, unlike ticks in the popup.
                LoadItems();
            }
        }

        public bool CheckAllOcs
        {
            get => checkAllOcs;
            set
            {
                checkAllOcs = value;
                RaisePropertyChanged(nameof(CheckAllOcs));
                RaisePropertyChanged(nameof(ChooseOcsEnabled));
                LoadItems();
            }
        }

        public bool ShowPopup
        {
            get => showPopup;
            set
            {
                showPopup = value;
                RaisePropertyChanged(nameof(ShowPopup));
            }
        }

        public bool ShowTransactionPopup
        {
            get => showTransactionPopup;
            set
            {
                showTransactionPopup = value;
                RaisePropertyChanged(nameof(ShowTransactionPopup));
            }
        }

        public List<Grouping<string, PickListItem>> ItemsGrouped
        {
            get => itemsGrouped;
            set
            {
                itemsGrouped = value;
                RaisePropertyChanged(nameof(ItemsGrouped));
            }
        }

        /// <summary>
        /// Scrolls the item list to the start of the product group chosen in the category box.
        /// </summary>
        public void ScrollToItemGroup(ListView listView, object value)
        {
            Utility.SaveMethodName($"PickListViewModel: Function: {Utility.GetMethodName()}");
            // Ignores values that are not a product group and groups with no items.
            if (value is Grouping<string, PickListItem> group && group.Any())
                listView.ScrollTo(group.First(), group, ScrollToPosition.Start, true);
        }

        private static List<Grouping<string, Choice>> Group(List<Choice> choices)
        {
            // Groups keep the order in which each group first appears in the list.
            return choices.GroupBy(c => c.Group).Select(g => new Grouping<string, Choice>(g.Key, g)).ToList();
        }

        private void LoadItems()
        {
            Utility.SaveMethodName($"PickListViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // With check-all on, ticks are ignored; with it off and one of three machines
                // ticked, only that restock id is sent.
                var restockIds = Machines.Where(m => CheckAllMachines || m.IsChecked).Select(m => m.Id);
                var transactionIds = Transactions.Where(t => CheckAllOcs || t.IsChecked).Select(t => t.Id);
                // The flat pick list is grouped by ProductGroup to drive the grouped list and the
                // category box.
                ItemsGrouped = dal.GetPickList(driver.WarehouseId, restockIds, transactionIds)
                    .GroupBy(i => i.ProductGroup).Select(g => new Grouping<string, PickListItem>(g.Key, g)).ToList();
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(LoadItems));
            }
        }

        /// <summary>
        /// Prints the list as plain text, one line per product with its cases and singles.
        /// </summary>
        private void OnPrintPickList()
        {
            Utility.SaveMethodName($"PickListViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // The header holds the pick-list title and the driver's description and schedule
                // date.
                var text = new StringBuilder().AppendLine($"{PickListLabel} {AccountName}");
                // With no items loaded, only the header prints.
                foreach (var group in ItemsGrouped ?? new List<Grouping<string, PickListItem>>())
                {
                    text.AppendLine().AppendLine(group.Key);
                    foreach (var item in group)
                        text.AppendLine($"{(item.Picked ? "[x]" : "[ ]")} {item.Product} {item.Package} {CasesLabel}: {item.Cases} {SinglesLabel}: {item.Singles}");
                }
                // The text is sent to the print service as a UTF-8 stream named PickList.txt.
                Depends.PrintService.Print(new MemoryStream(Encoding.UTF8.GetBytes(text.ToString())), "PickList.txt");
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnPrintPickList));
            }
        }

        /// <summary>
        /// A machine or OCS order that can be checked in a popup.
        /// </summary>
        public class Choice : ViewModelBase
        {
            private bool isChecked;
            public int Id { get; set; }
            public string FullTitle { get; set; }
            public string Group { get; set; }
            /// <summary>
            /// Raises a change so the popup's checkbox and this value stay in step.
            /// </summary>
            public bool IsChecked { get => isChecked; set { isChecked = value; RaisePropertyChanged(); } }
        }
    }
}
