/*
 * Drives the page that services one machine: Load reads the restock and its lanes, builds an
 * ordered list of tab views and shows the first, and Back and Next step through that list by
 * index. The first tab is the products grid, the final collect tab or the bill changer fill tab;
 * cash follows, then the cashless tamper check when the restock requires it, then photos, and
 * every tab binds to this object. Most inputs write straight into the shared RestockModel and the
 * RestockDetailView rows, which Save stores in one update together with any DEX meters read on
 * this visit. The page must set Page before Load and call OnPageAppearing and OnPageDisappearing
 * so the scanner is attached only while it is shown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Dex;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Services one machine: the products grid (fills, waste, counts, prices and pars; or the
    /// planogram or one lane at a time), or for a final collect the product taken out, or for a
    /// bill changer its fill; the cash tab; the cashless tamper check when the machine asks for it;
    /// and the machine's photos. DEX reads the machine's audit (over the serial cable, or from the
    /// server for a remote-monitored machine) into the restock and shows its summary. Back and Next
    /// move between the tabs; Save stores the restock as serviced.
    /// </summary>
    public class ServiceMachineViewModel : ViewModel
    {
        /// <summary>
        /// The Restock.Action value that turns the first tab into the final collect tab.
        /// </summary>
        private const string FinalCollectAction = "Final Collect";

        private readonly IDataAccess dal;
        private readonly IWebClient webClient;
        private readonly IBarcodeScanner scanner;
        /// <summary>
        /// The tab views in order; tabIndex indexes it, and SetProductView swaps element 0 between
        /// the grid and the planogram view.
        /// </summary>
        private readonly List<View> tabs = new List<View>();
        private MachineListItem machine;
        private int tabIndex;
        private int selectedServiceActionIndex;
        private CashBagModel selectedCashbag;
        private bool cashTabPopupVisible;
        private string cashTabPopupDetail;
        private bool micromarketSortPopupVisible;
        /// <summary>
        /// Hold the name of the chosen sort and product view; the paired bool properties compare
        /// against these strings, so exactly one of each group reads true.
        /// </summary>
        private string sort = nameof(MMPlanogramSort);
        private string productView = nameof(ShowGridView);
        private bool scanGridChecked;
        /// <summary>
        /// Built the first time the planogram view is picked, then reused.
        /// </summary>
        private PogTabView pogTabView;
        /// <summary>
        /// Description of the set scheduled for the changer; null when none, which makes the fill
        /// amount entered by hand.
        /// </summary>
        private string billChangerSet;
        /// <summary>
        /// The final collect button last used; null until one is, so both buttons start gray.
        /// </summary>
        private bool? removeAsWaste;
        /// <summary>
        /// Set only by a DEX read on this visit; Save writes meters only when this is not null.
        /// </summary>
        private List<DexMetersModel> dexMeters;
        private List<DexValidationModel> dexValidations;

        public ServiceMachineViewModel(IMessageBoxService msgBoxService, IDataAccess dal, IWebClient webClient)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName(".ctor")}");
            this.dal = dal;
            this.webClient = webClient;
            scanner = Depends.BarcodeScanner;
            // ShowTab ignores an index out of range, so Back on the first tab and Next on the last
            // do nothing.
            BackClicked = new Command(() => ShowTab(tabIndex - 1));
            NextClicked = new Command(() => ShowTab(tabIndex + 1));
            CancelClicked = new Command(async () => await OnCancelClicked());
            SaveClicked = new Command(async () => await OnSaveClicked());
            // Scan treats the code as a product; ScanCashBag treats it as a cash bag.
            ScanClicked = new Command(() => AskBarcode(HandleProductBarcodeAsync));
            ScanCashBagClicked = new Command(() => AskBarcode(HandleCashBagBarcodeAsync));
            InfoIconClicked = new Command(OnInfoIconClicked);
            HideCashTabPopup = new Command(() => CashTabPopupVisible = false);
            ShowMicromarketSortPopup = new Command(() => MicromarketSortPopupVisible = true);
            HideMicromarketSortPopup = new Command(() => MicromarketSortPopupVisible = false);
            ParDoubleTapped = new Command<RestockDetailView>(async row => await OnParDoubleTapped(row));
            PriceDoubleTapped = new Command<RestockDetailView>(async row => await OnPriceDoubleTapped(row));
            DexClicked = new Command(async () => await OnDexClicked());
            TakePhoto = new Command(async () => await OnTakePhoto());
            DeletePhotoClicked = new Command<AssetPhotoModel>(async photo => await OnDeletePhotoClicked(photo));
            FillClicked = new Command(() => RemoveProduct(false));
            WasteClicked = new Command(() => RemoveProduct(true));
            OnSelectionChanged = new Command<RestockDetailView>(SelectLane);
        }

        /// <summary>
        /// Set by the page before Load; ShowTab puts the current tab into its presenter.
        /// </summary>
        public ServiceMachinePage Page { get; set; }
        /// <summary>
        /// Created in Load even when another view fills the first tab, since the lane selection and
        /// barcode scrolling go through it.
        /// </summary>
        public GridProductTabView GridProductTabView { get; private set; }
        public RestockModel Restock { get; private set; }
        /// <summary>
        /// The machine's lanes; SortDetails replaces the list with a sorted copy.
        /// </summary>
        public List<RestockDetailView> RestockDetails { get; private set; }

        /// <summary>
        /// The lane chosen in the products grid.
        /// </summary>
        public RestockDetailView POGViewDetail => GridProductTabView?.SelectedItem;

        public string Title => $"{Restock?.Location} ({Restock?.AssetNumber})";
        public string AccountName => machine?.Account?.AccountName;
        public bool IsMicroMarket => machine?.IsMicromarket == true;
        public bool IsFinalCollect => Restock?.Action == FinalCollectAction;
        public bool IsBillChanger => Restock?.IsCashKiosk == true;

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
        public ICommand DexClicked { get; }
        public ICommand TakePhoto { get; }
        public ICommand DeletePhotoClicked { get; }
        public ICommand FillClicked { get; }
        public ICommand WasteClicked { get; }
        public ICommand OnSelectionChanged { get; }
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
        public string DexLabel => "DEX";
        #endregion

        #region Tabs and buttons
        public bool BackEnabled => tabIndex > 0;
        public bool NextEnabled => tabIndex < tabs.Count - 1;
        public bool NotScanning => !IsBusy;
        public bool ScanAndSelectSortButtonsVisible => tabIndex == 0;
        /// <summary>
        /// The Scan button shows when no scanner is connected or the scanner reads only on a key
        /// press; otherwise codes arrive through the BarcodeScanned event.
        /// </summary>
        public bool ScanButtonVisible => scanner == null || !scanner.IsConnected || scanner.ScanRequiresKeyPress;
        public bool NoScanner => scanner == null || !scanner.IsConnected;

        /// <summary>
        /// The menu offers the products tab's views where the first tab shows the lanes.
        /// </summary>
        public bool ProductTabSelectionVisible => !IsFinalCollect && !IsBillChanger;

        /// <summary>
        /// The three flags share productView: setting one true switches to it, and setting one
        /// false is ignored, so the radio group never ends with none chosen.
        /// </summary>
        public bool ShowGridView { get => productView == nameof(ShowGridView); set => SetProductView(nameof(ShowGridView), value); }
        public bool ShowSingleItemView { get => productView == nameof(ShowSingleItemView); set => SetProductView(nameof(ShowSingleItemView), value); }
        public bool ShowPOGView { get => productView == nameof(ShowPOGView); set => SetProductView(nameof(ShowPOGView), value); }

        /// <summary>
        /// In a micro market, a scanned product is shown in the grid view whichever view is chosen.
        /// </summary>
        public bool ScanGridChecked
        {
            get => scanGridChecked;
            set
            {
                scanGridChecked = value;
                RaisePropertyChanged(nameof(ScanGridChecked));
            }
        }

        /// <summary>
        /// The products tab shows the grid, one lane (the chosen one) or the planogram.
        /// </summary>
        private void SetProductView(string name, bool isChecked)
        {
            // Unchecking does nothing; the newly checked radio does the switching.
            if (!isChecked || productView == name)
                return;
            productView = name;
            // The planogram view and its buttons are built on first use only.
            if (ShowPOGView && pogTabView == null)
            {
                pogTabView = new PogTabView { BindingContext = this };
                BuildPogMatrix();
            }
            // Single item view keeps the grid in the first tab and only hides the other lanes.
            tabs[0] = ShowPOGView ? pogTabView : (View)GridProductTabView;
            ShowItemViews();
            // The tab is shown again only when the products tab is on screen, so switching views
            // from another tab leaves that tab in place.
            if (tabIndex == 0)
                ShowTab(0);
            foreach (var property in new[] { nameof(ShowGridView), nameof(ShowSingleItemView), nameof(ShowPOGView) })
                RaisePropertyChanged(property);
        }

        private void ShowItemViews()
        {
            // The chosen lane, or the first lane when none is chosen; in single item view only
            // that lane shows its item view, in the other views every lane does.
            var shown = POGViewDetail ?? RestockDetails.FirstOrDefault();
            RestockDetails.ForEach(d => d.IsItemViewVisible = !ShowSingleItemView || d == shown);
        }

        /// <summary>
        /// One button a lane, in the planogram's rows and columns; a button chooses its lane.
        /// </summary>
        private void BuildPogMatrix()
        {
            // Lanes are grouped by Row in ascending order and each row's buttons ordered by Col;
            // e.g., lanes at (1,2), (1,1) and (2,1) give a first row (1,1), (1,2) and a second row
            // (2,1).
            foreach (var row in RestockDetails.GroupBy(d => d.Row).OrderBy(g => g.Key))
            {
                var buttons = new StackLayout { Orientation = StackOrientation.Horizontal };
                foreach (var lane in row.OrderBy(d => d.Col))
                    buttons.Children.Add(new Button { Text = $"{lane.Code} {lane.Product}", TextTransform = TextTransform.None, Command = new Command(() => SelectLane(lane)) });
                pogTabView.POGViewMatrix.Children.Add(buttons);
            }
        }

        private void SelectLane(RestockDetailView lane)
        {
            // Every flag is cleared first so only one lane is selected.
            RestockDetails.ForEach(d => d.IsSelected = false);
            lane.IsSelected = true;
            // POGViewDetail reads the grid's selection, so the planogram and single item views
            // follow the same lane.
            GridProductTabView.SelectedItem = lane;
            RaisePropertyChanged(nameof(POGViewDetail));
            ShowItemViews();
        }
        #endregion

        #region Service
        /// <summary>
        /// The app's restock types, and the action the schedule gave the restock (a final collect).
        /// </summary>
        public List<string> ServiceActions { get; private set; } = new List<string>();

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
        /// <summary>
        /// The bag picker is enabled only when at least one bag is available for this restock.
        /// </summary>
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

        /// <summary>
        /// These pass straight through to Restock and raise no change, so the view shows the
        /// model's value when it reads them.
        /// </summary>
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
        public int SalesMeter { get => Restock.SalesMeter; set => Restock.SalesMeter = value; }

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
            // The two radios read the nullable answer; while it is null (not answered) both are
            // unchecked.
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
                // The frame color depends on the notes, so it is raised with each edit.
                RaisePropertyChanged(nameof(CashlessDeviceTemperingNotesEditorFrameColor));
            }
        }

        /// <summary>
        /// Red while tampering is reported without notes.
        /// </summary>
        public Color CashlessDeviceTemperingNotesEditorFrameColor => YesCashlessDeviceTemperedWith && string.IsNullOrWhiteSpace(CashlessDeviceTemperingNotes) ? Color.Red : Color.Black;

        private void SetCashlessWasTampered(bool isChecked, bool tampered)
        {
            // Unchecking is ignored, so an answer changes only when the other radio is checked.
            if (!isChecked)
                return;
            Restock.CashlessWasTampered = tampered;
            RaisePropertyChanged(nameof(YesCashlessDeviceTemperedWith));
            RaisePropertyChanged(nameof(CashlessDeviceNotTemperedWith));
            RaisePropertyChanged(nameof(CashlessDeviceTemperingNotesEditorFrameColor));
        }
        #endregion

        #region Bill changer
        public bool BillChangerFillAvailable => billChangerSet != null;
        public bool EnterBillChangerFill => !BillChangerFillAvailable;
        public string BillChangerFillsDescription => billChangerSet ?? "None scheduled today";
        /// <summary>
        /// ChangerPar formatted as currency in the current culture.
        /// </summary>
        public string BillChangerFillDescription => $"{Restock.ChangerPar:C}";
        public string FillAmountLabel => "Fill Amount:";
        public string CashMeterLabel => "Cash Meter";
        /// <summary>
        /// The same limit as MaxDriverCashInOut, as an int.
        /// </summary>
        public int MaxBillChangerFill => (int)MaxDriverCashInOut;
        public int CashMeterMaxValue => 99999999;

        /// <summary>
        /// What the driver puts in the changer: the set's amount when one is scheduled.
        /// </summary>
        public int BillChangerFill { get => Restock.ChangerValue ?? 0; set => Restock.ChangerValue = value; }
        #endregion

        #region Final collect
        public string RemoveProductLabel => "Remove Product";
        public string RemoveWasteLabel => "Remove as Waste";
        public string ProductLabel => "Product";
        public string RemovedProductLabel => "Removed";
        public string RemovedWasteLabel => "Waste";
        public bool GridVisible => true;
        public bool GridEnabled => !IsBusy;
        /// <summary>
        /// Green marks the button pressed last; both stay gray until one is.
        /// </summary>
        public Color FillButtonBackgroundColor => removeAsWaste == false ? Color.Green : Color.Gray;
        public Color WasteButtonBackgroundColor => removeAsWaste == true ? Color.Green : Color.Gray;

        /// <summary>
        /// Takes every lane's product out of the machine, back to the truck (a negative fill) or as
        /// waste.
        /// </summary>
        private void RemoveProduct(bool asWaste)
        {
            // Pressing the other button afterwards overwrites both values on every lane.
            removeAsWaste = asWaste;
            foreach (var lane in RestockDetails)
            {
                // e.g., a lane that started with 12: Remove Product gives QtyIn -12 and Waste 0,
                // Remove as Waste gives QtyIn 0 and Waste 12. A lane with no StartQty counts as 0.
                lane.QtyIn = asWaste ? 0 : -lane.StartQty.GetValueOrDefault();
                lane.Waste = asWaste ? lane.StartQty.GetValueOrDefault() : 0;
                lane.IsModified = true;
                // The row's display properties built from these values are raised by hand too,
                // since QtyIn and Waste are set directly.
                foreach (var property in new[] { nameof(lane.QtyIn), nameof(lane.Waste), nameof(lane.QtyInString), nameof(lane.WasteString), nameof(lane.QtyInColor) })
                    lane.RaisePropertyChanged(property);
            }
            RaisePropertyChanged(nameof(FillButtonBackgroundColor));
            RaisePropertyChanged(nameof(WasteButtonBackgroundColor));
        }
        #endregion

        #region Photos
        public ObservableCollection<AssetPhotoModel> AssetPhotos { get; } = new ObservableCollection<AssetPhotoModel>();
        public string PhotoLabel => AssetPhotos.Count == 0 ? "No photos of this machine yet" : $"Photos: {AssetPhotos.Count}";
        public Color PhotoLabelColor => AssetPhotos.Count == 0 ? Color.Red : Color.Green;

        /// <summary>
        /// The camera's picture is kept with the restock at once.
        /// </summary>
        private async Task OnTakePhoto()
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // Null when the user leaves the camera without a picture.
                var photo = await Xamarin.Essentials.MediaPicker.CapturePhotoAsync();
                if (photo == null)
                    return;
                using (var stream = await photo.OpenReadAsync())
                using (var memory = new MemoryStream())
                {
                    // Copied whole into memory so the bytes are stored as one array.
                    await stream.CopyToAsync(memory);
                    var assetPhoto = new AssetPhotoModel { AssetId = Restock.AssetId, RestockId = Restock.RestockId, TimeStamp = DateTime.Now, AssetPhoto = memory.ToArray() };
                    // Saved before it joins the list, so a failed save shows no photo.
                    dal.SaveAssetPhoto(assetPhoto);
                    AssetPhotos.Add(assetPhoto);
                }
                RaisePropertyChanged(nameof(PhotoLabel));
                RaisePropertyChanged(nameof(PhotoLabelColor));
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnTakePhoto));
            }
        }

        private async Task OnDeletePhotoClicked(AssetPhotoModel photo)
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // Nothing is deleted unless the user confirms.
                if (!await AskQuestionAsync(Strings.Warning, "Delete this photo?"))
                    return;
                dal.DeleteAssetPhoto(photo);
                AssetPhotos.Remove(photo);
                RaisePropertyChanged(nameof(PhotoLabel));
                RaisePropertyChanged(nameof(PhotoLabelColor));
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnDeletePhotoClicked));
            }
        }
        #endregion

        #region DEX
        /// <summary>
        /// Reads the machine's DEX audit: a remote-monitored machine's from the server, any other's
        /// over the serial cable, the way the DEX test page reads it. The meters go into the restock
        /// and its lanes, the summary shows them, and the read's log goes to the server.
        /// </summary>
        private async Task OnDexClicked()
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            // The log gathers messages for the whole read and is sent whether the read succeeds or
            // fails.
            var log = new DexLog { AssetId = Restock.AssetId, RouteId = Restock.RouteId, Model = Restock.Model, DeviceModel = Depends.AppInfo.DeviceModel, MobileXVersion = Depends.AppInfo.Version };
            var started = DateTime.Now;
            string report = null;
            try
            {
                IsBusy = true;
                // A machine flagged for remote DEX gets the report from the server, which needs a
                // connection; any other is read on the device.
                if (Restock.UseRemoteDexForMobileApp)
                {
                    if (!IsOnline)
                    {
                        await ShowNetworkErrorMessageAsync();
                        // Returns before the log is sent; finally still clears IsBusy.
                        return;
                    }
                    var response = await webClient.GetDexReport(Restock.AssetId, Restock.RestockId);
                    // A reply other than OK goes through the same catch as a failed cable read.
                    if (response.Response != ResponseCode.OK)
                        throw new InvalidOperationException(response.ErrorMessage);
                    report = response.DexReport;
                }
                else
                {
                    // The reader is disposed once the read ends.
                    using (var reader = App.Locator.DexTestViewModel)
                        report = await reader.ReadDexAsync();
                }
                log.AddMsg($"DEX read: {report.Length} characters");
            }
            catch (Exception ex)
            {
                // Marks the cash reading as failed; report stays null, so nothing is applied, and
                // a later good read clears the flag in ApplyDex.
                Restock.FailedToReadDEXCash = true;
                log.AddMsg(ex.Message, true);
                await ShowOkMessageAsync(Strings.Error, $"The DEX could not be read: {ex.Message}");
            }
            finally
            {
                IsBusy = false;
            }

            // Only a report in hand is parsed and shown; after a failure only the log is sent.
            if (report != null)
            {
                var audit = new DEXAudit(report);
                // A report counts as valid in the log when it yields at least one vend meter.
                log.IsValidDex = audit.VendMeters.Any();
                ApplyDex(report, audit);
                // The summary page completes this source; the method waits here until it does and
                // keeps the validations it returns in Item2.
                var summary = new TaskCompletionSource<Tuple<bool, List<DexValidationModel>>>();
                Session.DexSummary = new DexSummary(audit, Restock, summary);
                await Nav.PushAsync(App.Locator.DexSummaryView);
                dexValidations = (await summary.Task).Item2;
            }
            await SendDexLogAsync(log, started);
        }

        /// <summary>
        /// The audit's meters into the restock (values in cents, as the machine counts them) and
        /// each lane's vend meter, with the vends since the last read.
        /// </summary>
        private void ApplyDex(string report, DEXAudit audit)
        {
            Restock.DEXReport = report;
            Restock.DexId = audit.MachineSerialNumber;
            Restock.FailedToReadDEXCash = false;
            Restock.IsManualMeterReading = false;
            // Money meters become whole cents through Cents.
            Restock.SalesMeter = Cents(audit.CashSales);
            Restock.CashlessMeter = Cents(audit.CashlessSales);
            // CardSales keeps the cashless amount as read, beside the cents meter.
            Restock.CardSales = audit.CashlessSales;
            Restock.TestVendMeter = audit.TestVends;
            Restock.FreeVendMeter = audit.FreeVends;
            Restock.CashInMeter = Cents(audit.CashIn);
            Restock.CashToCashboxMeter = Cents(audit.CashToCashbox);
            Restock.CashToTubesMeter = Cents(audit.CashToTubes);
            Restock.BillsInMeter = Cents(audit.BillsIn);
            Restock.ChangeDispensedMeter = Cents(audit.ChangeDispensed);
            Restock.ChangeManuallyDispensedMeter = Cents(audit.ChangeManuallyDispensed);
            foreach (var lane in RestockDetails)
            {
                // A lane matches a meter on its Code, or on its DEXCode when it has one; the first
                // match wins.
                var meter = audit.VendMeters.Values.FirstOrDefault(m => m.Selection == lane.Code || lane.DEXCode != null && m.Selection == lane.DEXCode);
                lane.DEXMeter = meter?.VendMeter;
                // e.g., a meter of 540 with 500 at the last read gives 40 vends; with no matching
                // meter both DEXMeter and DexSales are null.
                lane.DexSales = meter?.VendMeter - lane.LastDEXMeter;
            }
            // Kept for Save, which stores the meters against the restock.
            dexMeters = audit.VendMeters.Values.ToList();
            // SalesMeter is the one value set here that this view model exposes, so it is the one
            // raised.
            RaisePropertyChanged(nameof(SalesMeter));
        }

        /// <summary>
        /// e.g., 12.34 gives 1234; 0.125 gives 12.5, which Math.Round takes to the even 12.
        /// </summary>
        private static int Cents(decimal amount) => (int)Math.Round(amount * 100);

        /// <summary>
        /// The log of the read goes to the server when online; it is only written to the debug log
        /// otherwise.
        /// </summary>
        private async Task SendDexLogAsync(DexLog log, DateTime started)
        {
            // Measured from the start of the read until now, so time on the summary page is
            // included.
            log.TimeToDexSeconds = (int)(DateTime.Now - started).TotalSeconds;
            try
            {
                // Offline or in offline mode nothing is sent or written; only a failed send
                // reaches the debug log.
                if (IsOnline && !UseAppInOfflineMode)
                {
                    var response = await webClient.SaveDexLog(log);
                    if (response.Response != ResponseCode.OK)
                        await DebugInfo.WriteErrorLineAsync("SaveDexLog error: " + response.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                // A failed send is logged and never shown to the user.
                await DebugInfo.WriteErrorLineAsync("SaveDexLog error: " + ex);
            }
        }
        #endregion

        #region Product grid columns
        public bool ChangeIndexColumnVisible => true;
        public bool PriceColumnVisible => true;
        public bool ParColumnVisible => true;
        public bool QtyInColumnVisible => true;
        public bool WasteColumnVisible => true;
        /// <summary>
        /// The editable end and start counts appear only when the restock forces a machine count;
        /// otherwise the end quantity shows as a label.
        /// </summary>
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
        /// <summary>
        /// Phones get no description column; other devices give it the remaining width.
        /// </summary>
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

        /// <summary>
        /// A hidden column gets zero width, a shown one sizes to its content.
        /// </summary>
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

        /// <summary>
        /// The same radio pattern as the product views: only checking a sort changes it.
        /// </summary>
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
            // Planogram order: lane index first, then product index; e.g., lane 3, product 2 gives
            // 3002. Lanes stay apart as long as each product index is below 1000.
            Func<RestockDetailView, object> key = d => d.LaneIndex * 1000 + d.ProductIndex.GetValueOrDefault();
            if (ProductDescriptionSort)
                key = d => d.Product;
            else if (SortA || SortB)
                key = d => d.SortString;
            // A new sorted list replaces the old one, so raising RestockDetails makes the grid
            // bind to it again.
            RestockDetails = RestockDetails.OrderBy(key).ToList();
            // Each row is raised so its sort text shows or hides with the chosen sort.
            RestockDetails.ForEach(d => d.RaisePropertyChanged(nameof(d.SortString)));
            foreach (var name in new[] { nameof(RestockDetails), nameof(MMPlanogramSort), nameof(ProductDescriptionSort), nameof(SortA), nameof(SortB), nameof(SortStringVisible), nameof(SortStringColumnWidth) })
                RaisePropertyChanged(name);
        }
        #endregion

        /// <summary>
        /// Reads the machine's restock, lanes, cash bags and photos and shows the first tab. Page
        /// must be set first.
        /// </summary>
        public void Load(MachineListItem machineListItem)
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                machine = machineListItem;
                Restock = machine.Restock;
                int restockId = Restock.RestockId.GetValueOrDefault();
                // The flags tell the data access whether space to sales, a micro market or a bill
                // changer apply.
                RestockDetails = dal.GetRestockDetails(Restock.AssetId, Restock.RestockId, false, false, Restock.EnableSpaceToSales, false, IsMicroMarket, IsBillChanger);
                // Each lane gets this view model as its parent.
                RestockDetails.ForEach(d => d.ParentViewModel = this);
                AvailableCashbag = dal.GetAvailableCashBags(restockId);
                // The restock's saved bag is chosen again when it is still available; otherwise
                // none is chosen and the bag shows red.
                SelectedCashbag = AvailableCashbag.FirstOrDefault(b => b.Id == Restock.CashBagId);
                // The enum's names, plus the restock's own action when it has one; Union drops
                // duplicates, so an action that is already a type is not listed twice, while e.g.
                // "Final Collect" is added at the end.
                ServiceActions = Enum.GetNames(typeof(RestockType)).Union(new[] { Restock.Action }.Where(a => !string.IsNullOrEmpty(a))).ToList();
                // Selects the restock's action, or the first entry when the action is missing from
                // the list.
                SelectedServiceActionIndex = Math.Max(0, ServiceActions.IndexOf(Restock.Action));
                dal.GetAssetPhotosByRestock(restockId).ForEach(AssetPhotos.Add);
                if (IsBillChanger)
                {
                    // The set is looked up for the schedule date, or today when the data access
                    // gives none.
                    billChangerSet = dal.GetBillChangerSetDescription(Restock.AssetId, dal.GetScheduleDate() ?? DateTime.Today);
                    // A scheduled set fills the changer value with the par, cast to int, unless a
                    // value was already entered.
                    if (billChangerSet != null && Restock.ChangerValue == null)
                        Restock.ChangerValue = (int)Restock.ChangerPar;
                }

                // Created even when the first tab is another view, since selection and scrolling
                // go through it.
                GridProductTabView = new GridProductTabView();
                tabs.Add(IsFinalCollect ? new FinalCollectTab() : IsBillChanger ? new BillChangerFillsTabView() : (View)GridProductTabView);
                tabs.Add(new CashTabView());
                // A null flag counts as not required.
                if (Restock.RequiresCashlessTamperCheck == true)
                    tabs.Add(new CashlessTamperTabView());
                tabs.Add(new MachinePhotosTabView());
                // A tab keeps its bindings while another is shown, instead of losing the page's.
                tabs.ForEach(t => t.BindingContext = this);
                // Shows the first tab, which also sets the Back and Next states.
                ShowTab(0);
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(Load));
            }
        }

        /// <summary>
        /// The page takes the scanner while it is on screen.
        /// </summary>
        public void OnPageAppearing()
        {
            // Without a scanner the page relies on the Scan button.
            if (scanner == null)
                return;
            // Removing before adding keeps a single subscription when the page appears again
            // without having disappeared.
            scanner.BarcodeScanned -= Scanner_BarcodeScanned;
            scanner.BarcodeScanned += Scanner_BarcodeScanned;
            scanner.Open();
        }

        public void OnPageDisappearing()
        {
            if (scanner == null)
                return;
            scanner.BarcodeScanned -= Scanner_BarcodeScanned;
            scanner.Close();
        }

        private void ShowTab(int index)
        {
            // An index outside the tabs is ignored, so the current tab stays.
            if (index < 0 || index >= tabs.Count)
                return;
            tabIndex = index;
            // Only the current tab is in the page's tree.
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
                // A row not in the list (index -1) or the last row closes the keyboard.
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
                // The page comes from the locator with its view model, which is loaded with the
                // lane before the page is pushed.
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
            // Null means the dialog was cancelled and the par is kept.
            string text = await AskTextAsync(row.Product, "Enter the new par");
            if (text == null)
                return;
            // Whole numbers from 0 up; e.g., "12" sets 12, while "-1" or "12.5" shows an error.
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
            // A dollar sign is removed before parsing in the current culture; e.g., "$1.25" sets
            // 1.25. Prices from 0 up to but not including 99999.00 are accepted.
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
            // The dialog's OK completes the task with the text and its cancel with null;
            // TrySetResult ignores whichever call comes second.
            Depends.CustomDialog.ShowTextInputDialog(title, message, text => answer.TrySetResult(text), () => answer.TrySetResult(null));
            return answer.Task;
        }

        /// <summary>
        /// Reads a barcode with the scanner's trigger, or asks for it when there is no scanner.
        /// </summary>
        private async void AskBarcode(Func<string, Task> handle)
        {
            // A connected scanner reads at once through Scan(); otherwise the user types the code.
            // An empty or null code does nothing.
            string barcode = scanner != null && scanner.IsConnected ? scanner.Scan() : await AskTextAsync(Strings.ScanBarcode, Strings.ScanBarcode);
            if (!string.IsNullOrEmpty(barcode))
                await handle(barcode);
        }

        private async void Scanner_BarcodeScanned(object sender, BarcodeScanEventArgs e)
        {
            // EventHandled keeps a scan from being handled twice when more than one handler sees
            // the same event.
            if (e.EventHandled)
                return;
            e.EventHandled = true;
            // On the products tab a scan looks for a product; on any other tab it picks a cash
            // bag.
            await (tabIndex == 0 ? HandleProductBarcodeAsync(e.Barcode) : HandleCashBagBarcodeAsync(e.Barcode));
        }

        private async Task HandleProductBarcodeAsync(string barcode)
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            var productBarcode = dal.GetProductBarcode(barcode);
            // The code must map to a product that has a lane in this machine; the first lane with
            // that product is used.
            var row = productBarcode == null ? null : RestockDetails.FirstOrDefault(d => d.ProductId == productBarcode.ProductId);
            if (row == null)
            {
                await ShowOkMessageAsync(Strings.Error, Strings.ProductNotFound);
                return;
            }
            // In a micro market with scan to grid checked, the grid view is shown before
            // scrolling.
            if (ScanGridChecked && IsMicroMarket)
                ShowGridView = true;
            await GridProductTabView.ScrollToRow(row, ScrollToPosition.MakeVisible);
            // The selection may have moved, so the single item view is refreshed.
            RaisePropertyChanged(nameof(POGViewDetail));
            ShowItemViews();
        }

        private async Task HandleCashBagBarcodeAsync(string barcode)
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            var bag = dal.GetCashBagByBarcode(barcode);
            // A bag that exists but is not among this restock's available bags is refused like an
            // unknown code.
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
                // With no bag chosen the popup says so without querying the data access.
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
            // Leaving without saving needs the user's confirmation.
            if (await AskQuestionAsync(Strings.Warning, "Leave this machine without saving?"))
                await CloseAsync();
        }

        /// <summary>
        /// Stores the restock and its lanes as serviced now and returns to the account.
        /// </summary>
        private async Task OnSaveClicked()
        {
            Utility.SaveMethodName($"ServiceMachineViewModel: Function: {Utility.GetMethodName()}");
            // Both tamper checks run before anything is written: an answer is needed only when the
            // restock requires the check, notes whenever tampering is reported.
            if (Restock.RequiresCashlessTamperCheck == true && Restock.CashlessWasTampered == null)
            {
                await ShowOkMessageAsync(Strings.ValidationError, "Answer whether the cashless device shows signs of tampering.");
                return;
            }
            if (Restock.CashlessWasTampered == true && string.IsNullOrWhiteSpace(Restock.CashlessTamperNote))
            {
                await ShowOkMessageAsync(Strings.ValidationError, "Describe the signs of tampering in the notes.");
                return;
            }
            try
            {
                IsBusy = true;
                // The chosen action overwrites the restock's; no cash bag is stored as 0.
                Restock.Action = ServiceActions[SelectedServiceActionIndex];
                Restock.CashBagId = SelectedCashbag?.Id ?? 0;
                // Entered and serviced get the same moment; HasSynced false marks the restock as
                // not yet sent.
                Restock.DateEntered = Restock.TimeServiced = DateTime.Now;
                Restock.HasSynced = false;
                dal.UpdateRestock(Restock, RestockDetails);
                if (dexMeters != null)
                {
                    int restockId = Restock.RestockId.GetValueOrDefault();
                    // Meters of an earlier save of this restock are removed first, so saving again
                    // does not double them.
                    dal.DeleteDEXMetersByRestockId(restockId);
                    dexMeters.ForEach(m => dal.InsertDEXMeter(m.Selection, restockId, m.Price, m.VendMeter, m.ValueVended));
                    // Validations are saved even when the summary gave none, as an empty list.
                    dal.SaveDEXValidations(restockId, dexValidations ?? new List<DexValidationModel>());
                }
                // The machine list shows the new action.
                machine.ServiceAction = Restock.Action;
                machine.RefreshLabel();
                // The route's synchronize sends the restock.
                await CloseAsync();
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnSaveClicked));
            }
            finally
            {
                // IsBusy is cleared even after a failed save, and the page stays open for another
                // try.
                IsBusy = false;
            }
        }

        private async Task CloseAsync()
        {
            await Nav.PopAsync();
        }
    }
}
