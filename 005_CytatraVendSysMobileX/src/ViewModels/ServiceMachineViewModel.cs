using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Services one machine: the products grid (fills, waste, counts, prices and pars), the cash
    /// tab and, when the machine asks for it, the cashless tamper check. Back and Next move between
    /// the tabs; Save stores the restock as serviced.
    /// </summary>
    public class ServiceMachineViewModel : ViewModel
    {
        private readonly IDataAccess dal;
        private readonly IBarcodeScanner scanner;
        private readonly List<View> tabs = new List<View>();
        private MachineListItem machine;
        private int tabIndex;
        private int selectedServiceActionIndex;
        private CashBagModel selectedCashbag;
        private bool cashTabPopupVisible;
        private string cashTabPopupDetail;
        private bool micromarketSortPopupVisible;
        private string sort = nameof(MMPlanogramSort);

        public ServiceMachineViewModel(IMessageBoxService msgBoxService, IDataAccess dal, IWebClient webClient)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName(".ctor")}");
            this.dal = dal;
            scanner = Depends.BarcodeScanner;
            BackClicked = new Command(() => ShowTab(tabIndex - 1));
            NextClicked = new Command(() => ShowTab(tabIndex + 1));
            CancelClicked = new Command(async () => await OnCancelClicked());
            SaveClicked = new Command(async () => await OnSaveClicked());
            ScanClicked = new Command(() => AskBarcode(HandleProductBarcodeAsync));
            ScanCashBagClicked = new Command(() => AskBarcode(HandleCashBagBarcodeAsync));
            InfoIconClicked = new Command(OnInfoIconClicked);
            HideCashTabPopup = new Command(() => CashTabPopupVisible = false);
            ShowMicromarketSortPopup = new Command(() => MicromarketSortPopupVisible = true);
            HideMicromarketSortPopup = new Command(() => MicromarketSortPopupVisible = false);
            ParDoubleTapped = new Command<RestockDetailView>(async row => await OnParDoubleTapped(row));
            PriceDoubleTapped = new Command<RestockDetailView>(async row => await OnPriceDoubleTapped(row));
        }

        public ServiceMachinePage Page { get; set; }
        public GridProductTabView GridProductTabView { get; private set; }
        public RestockModel Restock { get; private set; }
        public List<RestockDetailView> RestockDetails { get; private set; }

        /// <summary>
        /// The lane chosen in the products grid.
        /// </summary>
        public RestockDetailView POGViewDetail => GridProductTabView?.SelectedItem;

        public string Title => $"{Restock?.Location} ({Restock?.AssetNumber})";
        public string AccountName => machine?.Account?.AccountName;
        public bool IsMicroMarket => machine?.IsMicromarket == true;

        #region Commands
        public ICommand BackClicked { get; }
        public ICommand NextClicked { get; }
        public ICommand CancelClicked { get; }
        public ICommand SaveClicked { get; }
        public ICommand ScanClicked { get; }
        public ICommand ScanCashBagClicked { get; }
        public ICommand InfoIconClicked { get; }
        public ICommand HideCashTabPopup { get; }
        public ICommand ShowMicromarketSortPopup { get; }
        public ICommand HideMicromarketSortPopup { get; }
        public ICommand ParDoubleTapped { get; }
        public ICommand PriceDoubleTapped { get; }
        #endregion

        #region Labels
        public string SaveLabel => Strings.Save;
        public string ScanLabel => Strings.ScanBarcode;
        public string ServiceTypeLabel => "Service Type";
        public string CashBagLabel => "Cash Bag";
        public string CashBagWatermark => "Bag #";
        public string ScanBagLabel => "Scan";
        public string InfoLabel => "Cash bag";
        public string CommissionLabel => "Commission";
        public string RefundsLabel => Strings.ServiceMachine_Refunds;
        public string TestVendsLabel => Strings.ServiceMachine_TestVends;
        public string CoinsLabel => "Coins";
        public string BillsLabel => "Bills";
        public string BillsToRecyclerLabel => "Bills to recycler";
        public string BillsToChangeFundLabel => "Bills to change fund";
        public string CoinsToChangerLabel => "Coins to changer";
        public string NotesLabel => "Notes";
        public string CashTabPopupTitle => CashBagLabel;
        public string MicromarketSortPopupTitle => "Select Sort";
        #endregion

        #region Tabs and buttons
        public bool BackEnabled => tabIndex > 0;
        public bool NextEnabled => tabIndex < tabs.Count - 1;
        public bool NotScanning => !IsBusy;
        public bool ScanAndSelectSortButtonsVisible => tabIndex == 0;
        public bool ScanButtonVisible => scanner == null || !scanner.IsConnected || scanner.ScanRequiresKeyPress;
        public bool NoScanner => scanner == null || !scanner.IsConnected;

        /// <summary>
        /// The products tab offers only its grid view here, so the menu's view choice stays hidden.
        /// </summary>
        public bool ProductTabSelectionVisible => false;
        #endregion

        #region Service
        public List<string> ServiceActions => Enum.GetNames(typeof(RestockType)).ToList();

        public int SelectedServiceActionIndex
        {
            get => selectedServiceActionIndex;
            set
            {
                selectedServiceActionIndex = value;
                RaisePropertyChanged(nameof(SelectedServiceActionIndex));
            }
        }
        #endregion

        #region Cash
        public List<CashBagModel> AvailableCashbag { get; private set; }
        public bool CashBagEnabled => AvailableCashbag?.Any() == true;
        public Color CashBagColor => SelectedCashbag == null ? Color.Red : Color.Black;
        public decimal MaxDriverCashInOut => 10000m;

        public CashBagModel SelectedCashbag
        {
            get => selectedCashbag;
            set
            {
                selectedCashbag = value;
                RaisePropertyChanged(nameof(SelectedCashbag));
                RaisePropertyChanged(nameof(CashBagColor));
            }
        }

        public decimal CoinCommission { get => Restock.CoinCommission; set => Restock.CoinCommission = value; }
        public decimal BillCommission { get => Restock.BillCommission; set => Restock.BillCommission = value; }
        public decimal CoinRefunds { get => Restock.CoinRefunds; set => Restock.CoinRefunds = value; }
        public decimal BillRefunds { get => Restock.BillRefunds; set => Restock.BillRefunds = value; }
        public decimal CoinTestVends { get => Restock.CoinTestVends; set => Restock.CoinTestVends = value; }
        public decimal BillTestVends { get => Restock.BillTestVends; set => Restock.BillTestVends = value; }
        public int BillsIntoRecycler { get => Restock.BillsIntoRecycler; set => Restock.BillsIntoRecycler = value; }
        public decimal BillsToChangeFund { get => Restock.BillsToChangeFund; set => Restock.BillsToChangeFund = value; }
        public decimal CoinsToChanger { get => Restock.CoinsToChanger; set => Restock.CoinsToChanger = value; }
        public string Notes { get => Restock.Notes; set => Restock.Notes = value; }

        public bool CashTabPopupVisible
        {
            get => cashTabPopupVisible;
            set
            {
                cashTabPopupVisible = value;
                RaisePropertyChanged(nameof(CashTabPopupVisible));
            }
        }

        public string CashTabPopupDetail
        {
            get => cashTabPopupDetail;
            set
            {
                cashTabPopupDetail = value;
                RaisePropertyChanged(nameof(CashTabPopupDetail));
            }
        }
        #endregion

        #region Cashless tamper check
        public bool YesCashlessDeviceTemperedWith
        {
            get => Restock.CashlessWasTampered == true;
            set => SetCashlessWasTampered(value, true);
        }

        public bool CashlessDeviceNotTemperedWith
        {
            get => Restock.CashlessWasTampered == false;
            set => SetCashlessWasTampered(value, false);
        }

        public string CashlessDeviceTemperingNotes
        {
            get => Restock.CashlessTamperNote;
            set
            {
                Restock.CashlessTamperNote = value;
                RaisePropertyChanged(nameof(CashlessDeviceTemperingNotesEditorFrameColor));
            }
        }

        /// <summary>
        /// Red while tampering is reported without notes.
        /// </summary>
        public Color CashlessDeviceTemperingNotesEditorFrameColor => YesCashlessDeviceTemperedWith && string.IsNullOrWhiteSpace(CashlessDeviceTemperingNotes) ? Color.Red : Color.Black;

        private void SetCashlessWasTampered(bool isChecked, bool tampered)
        {
            if (!isChecked)
                return;
            Restock.CashlessWasTampered = tampered;
            RaisePropertyChanged(nameof(YesCashlessDeviceTemperedWith));
            RaisePropertyChanged(nameof(CashlessDeviceNotTemperedWith));
            RaisePropertyChanged(nameof(CashlessDeviceTemperingNotesEditorFrameColor));
        }
        #endregion

        #region Product grid columns
        public bool ChangeIndexColumnVisible => true;
        public bool PriceColumnVisible => true;
        public bool ParColumnVisible => true;
        public bool QtyInColumnVisible => true;
        public bool WasteColumnVisible => true;
        public bool EndQtyColumnVisible => Restock?.ForceMachineCount == true;
        public bool EndQtyLabelColumnVisible => !EndQtyColumnVisible;
        public bool StartQtyColumnVisible => EndQtyColumnVisible;
        public bool NextFillQtyColumnVisible => Restock?.ShowNextFillQty == true;
        public bool QtyOutColumnVisible => IsMicroMarket;
        public bool PctFullColumnVisible => Restock?.EnableSpaceToSales == true;
        public bool WasteFullColumnVisible => PctFullColumnVisible;
        public bool PreFillCountColumnVisible => Restock?.UsePrekitting == true;
        public bool SortStringVisible => SortA || SortB;

        public GridLength ProductChangeImageColumnWidth => Width(ChangeIndexColumnVisible);
        public GridLength ProductDescriptionColumnWidth => Device.Idiom == TargetIdiom.Phone ? new GridLength(0) : GridLength.Star;
        public GridLength PriceColumnWidth => Width(PriceColumnVisible);
        public GridLength ParColumnWidth => Width(ParColumnVisible);
        public GridLength QtyInColumnWidth => Width(QtyInColumnVisible);
        public GridLength WasteColumnWidth => Width(WasteColumnVisible);
        public GridLength EndQtyColumnWidth => GridLength.Auto;
        public GridLength NextFillColumnWidth => Width(NextFillQtyColumnVisible);
        public GridLength QtyOutColumnWidth => Width(QtyOutColumnVisible);
        public GridLength EndPercentColumnWidth => Width(PctFullColumnVisible);
        public GridLength WastePercentColumnWidth => Width(WasteFullColumnVisible);
        public GridLength StartQtyColumnWidth => Width(StartQtyColumnVisible);
        public GridLength PreFillCountColumnWidth => Width(PreFillCountColumnVisible);
        public GridLength SortStringColumnWidth => Width(SortStringVisible);

        public Color FillColumnBackgroundColor => (Color)Application.Current.Resources["PaleGreenBkg"];
        public Color WasteColumnBackgroundColor => (Color)Application.Current.Resources["PaleYellowBkg"];
        public Color InventoryColumnBackgroundColor => (Color)Application.Current.Resources["PaleGray"];

        private static GridLength Width(bool visible) => visible ? GridLength.Auto : new GridLength(0);
        #endregion

        #region Sort
        public bool MicromarketSortPopupVisible
        {
            get => micromarketSortPopupVisible;
            set
            {
                micromarketSortPopupVisible = value;
                RaisePropertyChanged(nameof(MicromarketSortPopupVisible));
            }
        }

        public bool MMPlanogramSort { get => sort == nameof(MMPlanogramSort); set => SetSort(nameof(MMPlanogramSort), value); }
        public bool ProductDescriptionSort { get => sort == nameof(ProductDescriptionSort); set => SetSort(nameof(ProductDescriptionSort), value); }
        public bool SortA { get => sort == nameof(SortA); set => SetSort(nameof(SortA), value); }
        public bool SortB { get => sort == nameof(SortB); set => SetSort(nameof(SortB), value); }

        private void SetSort(string name, bool isChecked)
        {
            if (!isChecked || sort == name)
                return;
            sort = name;
            SortDetails();
        }

        /// <summary>
        /// Orders the lanes by planogram position, product description or the market's sort A or B.
        /// </summary>
        private void SortDetails()
        {
            Func<RestockDetailView, object> key = d => d.LaneIndex * 1000 + d.ProductIndex.GetValueOrDefault();
            if (ProductDescriptionSort)
                key = d => d.Product;
            else if (SortA || SortB)
                key = d => d.SortString;
            RestockDetails = RestockDetails.OrderBy(key).ToList();
            RestockDetails.ForEach(d => d.RaisePropertyChanged(nameof(d.SortString)));
            foreach (var name in new[] { nameof(RestockDetails), nameof(MMPlanogramSort), nameof(ProductDescriptionSort), nameof(SortA), nameof(SortB), nameof(SortStringVisible), nameof(SortStringColumnWidth) })
                RaisePropertyChanged(name);
        }
        #endregion

        /// <summary>
        /// Reads the machine's restock, lanes and cash bags and shows the products tab. Page must
        /// be set first.
        /// </summary>
        public void Load(MachineListItem machineListItem)
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                machine = machineListItem;
                Restock = machine.Restock;
                int restockId = Restock.RestockId.GetValueOrDefault();
                RestockDetails = dal.GetRestockDetails(Restock.AssetId, Restock.RestockId, false, false, Restock.EnableSpaceToSales, false, IsMicroMarket, false);
                RestockDetails.ForEach(d => d.ParentViewModel = this);
                AvailableCashbag = dal.GetAvailableCashBags(restockId);
                SelectedCashbag = AvailableCashbag.FirstOrDefault(b => b.Id == Restock.CashBagId);
                SelectedServiceActionIndex = Math.Max(0, ServiceActions.IndexOf(Restock.Action));

                GridProductTabView = new GridProductTabView();
                tabs.Add(GridProductTabView);
                tabs.Add(new CashTabView());
                if (Restock.RequiresCashlessTamperCheck == true)
                    tabs.Add(new CashlessTamperTabView());
                ShowTab(0);

                if (scanner != null)
                    scanner.BarcodeScanned += Scanner_BarcodeScanned;
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(Load));
            }
        }

        private void ShowTab(int index)
        {
            if (index < 0 || index >= tabs.Count)
                return;
            tabIndex = index;
            Page.TabPagePresenter.Children.Clear();
            Page.TabPagePresenter.Children.Add(tabs[index]);
            RaisePropertyChanged(nameof(BackEnabled));
            RaisePropertyChanged(nameof(NextEnabled));
            RaisePropertyChanged(nameof(ScanAndSelectSortButtonsVisible));
        }

        /// <summary>
        /// Moves the focus to the entry of the next lane that has the name last completed in this
        /// lane; after the last lane the keyboard closes.
        /// </summary>
        public void OnFocusNextCell(RestockDetailView row)
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                int index = RestockDetails.IndexOf(row);
                if (index >= 0 && index < RestockDetails.Count - 1)
                    RestockDetails[index + 1].myView?.FocusMe(row.FocusCompareString);
                else
                    Depends.KeyboardListener.HideSoftKeyboard();
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnFocusNextCell));
            }
        }

        /// <summary>
        /// Opens the page that changes the product of a lane.
        /// </summary>
        public async Task ChangeProductAsync(RestockDetailView row)
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var page = App.Locator.ModifyRestockDetailItemView;
                ((ModifyRestockDetailItemViewModel)page.BindingContext).Load(row);
                await Nav.PushAsync(page);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(ChangeProductAsync));
            }
        }

        private async Task OnParDoubleTapped(RestockDetailView row)
        {
            string text = await AskTextAsync(row.Product, "Enter the new par");
            if (text == null)
                return;
            if (!int.TryParse(text, out int par) || par < 0)
            {
                await ShowOkMessageAsync(Strings.Error, "Enter a valid par.");
                return;
            }
            row.NewPar = par;
            row.IsParModified = true;
        }

        private async Task OnPriceDoubleTapped(RestockDetailView row)
        {
            string text = await AskTextAsync(string.Format(Strings.ServiceMachine_ChangePrice, row.Product), Strings.ServiceMachine_EnterPrice);
            if (text == null)
                return;
            if (!decimal.TryParse(text.Replace("$", string.Empty), out decimal price) || price < 0 || price >= 99999.00m)
            {
                await ShowOkMessageAsync(Strings.Error, string.Format(Strings.ServiceMachine_EnterValidPriceRange, 0, 99999.00m));
                return;
            }
            row.NewPrice = price;
            row.IsModified = true;
        }

        /// <summary>
        /// Asks for a line of text; null when cancelled.
        /// </summary>
        private Task<string> AskTextAsync(string title, string message)
        {
            var answer = new TaskCompletionSource<string>();
            Depends.CustomDialog.ShowTextInputDialog(title, message, text => answer.TrySetResult(text), () => answer.TrySetResult(null));
            return answer.Task;
        }

        /// <summary>
        /// Reads a barcode with the scanner's trigger, or asks for it when there is no scanner.
        /// </summary>
        private async void AskBarcode(Func<string, Task> handle)
        {
            string barcode = scanner != null && scanner.IsConnected ? scanner.Scan() : await AskTextAsync(Strings.ScanBarcode, Strings.ScanBarcode);
            if (!string.IsNullOrEmpty(barcode))
                await handle(barcode);
        }

        private async void Scanner_BarcodeScanned(object sender, BarcodeScanEventArgs e)
        {
            if (e.EventHandled)
                return;
            e.EventHandled = true;
            await (tabIndex == 0 ? HandleProductBarcodeAsync(e.Barcode) : HandleCashBagBarcodeAsync(e.Barcode));
        }

        private async Task HandleProductBarcodeAsync(string barcode)
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            var productBarcode = dal.GetProductBarcode(barcode);
            var row = productBarcode == null ? null : RestockDetails.FirstOrDefault(d => d.ProductId == productBarcode.ProductId);
            if (row == null)
                await ShowOkMessageAsync(Strings.Error, Strings.ProductNotFound);
            else
                await GridProductTabView.ScrollToRow(row, ScrollToPosition.MakeVisible);
        }

        private async Task HandleCashBagBarcodeAsync(string barcode)
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            var bag = dal.GetCashBagByBarcode(barcode);
            var availableBag = bag == null ? null : AvailableCashbag.FirstOrDefault(b => b.Id == bag.Id);
            if (availableBag == null)
                await ShowOkMessageAsync(Strings.Error, $"Cash bag {barcode} is not available.");
            else
                SelectedCashbag = availableBag;
        }

        private void OnInfoIconClicked()
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                CashTabPopupDetail = SelectedCashbag == null ? "No cash bag is chosen." : dal.GetAssignedCashBagInfo(SelectedCashbag.Id);
                CashTabPopupVisible = true;
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnInfoIconClicked));
            }
        }

        private async Task OnCancelClicked()
        {
            if (await AskQuestionAsync(Strings.Warning, "Leave this machine without saving?"))
                await CloseAsync();
        }

        /// <summary>
        /// Stores the restock and its lanes as serviced now and returns to the account.
        /// </summary>
        private async Task OnSaveClicked()
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            if (Restock.RequiresCashlessTamperCheck == true && Restock.CashlessWasTampered == null)
            {
                await ShowOkMessageAsync(Strings.ValidationError, "Answer whether the cashless device shows signs of tampering.");
                return;
            }
            try
            {
                IsBusy = true;
                Restock.Action = ServiceActions[SelectedServiceActionIndex];
                Restock.CashBagId = SelectedCashbag?.Id ?? 0;
                Restock.DateEntered = Restock.TimeServiced = DateTime.Now;
                Restock.HasSynced = false;
                dal.UpdateRestock(Restock, RestockDetails);
                machine.ServiceAction = Restock.Action;
                machine.RefreshLabel();
                await CloseAsync();
                // Sent right away when online; otherwise the route's synchronize sends it.
                if (XamEssentials.IsOnline && !UseAppInOfflineMode)
                    await SyncService.Instance.SyncRestock(Restock.RestockId.GetValueOrDefault(), false, null);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnSaveClicked));
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task CloseAsync()
        {
            if (scanner != null)
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
            await Nav.PopAsync();
        }
    }
}
