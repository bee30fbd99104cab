/*
 * Lets a user build or edit the planogram of one vending asset, whose number, account and id come
 * from Session. The constructor loads the asset's stored detail rows, its model and that model's
 * selections. It then shows either the stored rows that have a known product, or one blank row per
 * selection. Products are set through a modal picker or barcode scans, and prices through a text
 * dialog or a DEX read. Picking another model rebuilds the rows, carrying values over by tray and
 * lane. Save checks that each enabled row has a product, applies any pending model change, writes
 * the rows and pops the page.
 */
namespace Cytatra.VendSysMobileX.ViewModels
{
    using MobileXApiModel.Model;
    using Cytatra.VendSysMobileX;
    using Cytatra.VendSysMobileX.Dex;
    using Cytatra.VendSysMobileX.Helpers;
    using Cytatra.VendSysMobileX.Interfaces;
    using Cytatra.VendSysMobileX.Models;
    using Cytatra.VendSysMobileX.Services;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Xamarin.Forms;

    /// <summary>
    /// The constructor fills Models, SelectedModelIndex, CurrSelections and PlanogramBuilderDetails
    /// in that order. The handlers below change rows in place or swap the whole collection. Row
    /// edits and a model change are written to the data layer only by OnSaveClicked.
    /// </summary>
    public class PlanogramBuilderViewModel : ViewModel
    {
        private string _lblAssetNumber;
        private string _lblAccountDescription;
        private string _currModel;
        private readonly IDataAccess dal;
        private readonly IBarcodeScanner scanner;
        /// <summary>
        /// True while OnProductSelectedAsync or OnDexClicked has another screen pushed on top of
        /// this page. OnPageDisappearing then leaves the scanner subscribed and open, so scanning
        /// still works when the user comes back.
        /// </summary>
        private bool editInProgress = false;
        private PlanogramBuilderDetailModel _selectedPlanogramBuilderDetailItem;
        private ObservableCollection<PlanogramBuilderDetailModel> _planogramBuilderDetails;

        /// <summary>
        /// Set by ProcessModelChange once the user confirms a model that has a selection matrix;
        /// modelChangeModelId holds that model's Id. Only OnSaveClicked reads them, and nothing
        /// here resets them, so a later accepted change just overwrites the id.
        /// </summary>
        private bool hasModelChange = false;
        private int modelChangeModelId = 0;

        #region PUBLIC PROPERTIES

        public string LblAsset => Strings.MachineLabel;

        public string LblAssetNumber
        {
            get => _lblAssetNumber;
            set
            {
                _lblAssetNumber = value;
                RaisePropertyChanged(nameof(LblAssetNumber));
            }
        }

        public string LblAccount => Strings.AccountLabel;

        public string LblAccountDescription
        {
            get => _lblAccountDescription;
            set
            {
                _lblAccountDescription = value;
                RaisePropertyChanged(nameof(LblAccountDescription));
            }
        }

        public string LblModel => Strings.Model;

        public string CurrModel
        {
            get => _currModel;
            set
            {
                _currModel = value;
                RaisePropertyChanged(nameof(CurrModel));
            }
        }

        public string TxtUpdateBasedOnDEX => Strings.UpdateBasedOnDEX;

        public string LblCancel => Strings.Cancel;

        public string LblSave => Strings.Save;

        public ICommand BtnModelClicked { get; set; }
        public ICommand BtnDexClicked { get; set; }
        public ICommand SaveClicked { get; set; }
        public ICommand CancelClicked { get; set; }

        /// <summary>
        /// A new Command is built on each read of this property. It moves focus to the row after
        /// the given one in list order, and hides the soft keyboard on the last row. For a
        /// three-row list, index 1 focuses index 2, while index 2 hides the keyboard. An item not
        /// in the list gives IndexOf -1, which focuses the first row. An empty list hides the
        /// keyboard. Errors are only logged.
        /// </summary>
        public ICommand EntryDone =>
            new Command(item =>
            {
                try
                {
                    if (item != null && item is PlanogramBuilderDetailModel && item is PlanogramBuilderDetailModel)
                    {
                        int currentValueIndex = PlanogramBuilderDetails.IndexOf((item as PlanogramBuilderDetailModel));
                        if (currentValueIndex < PlanogramBuilderDetails.Count() - 1)
                        {
                            PlanogramBuilderDetails[currentValueIndex + 1].FocusMe();
                        }
                        else
                        {
                            Depends.KeyboardListener.HideSoftKeyboard();
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugInfo.WriteErrorLine("PlanogramBuilderViewModel EntryDone error: " + ex.ToString());
                }
            });

        public PlanogramBuilderDetailModel SelectedPlanogramBuilderDetailItem
        {
            get => _selectedPlanogramBuilderDetailItem;
            set
            {
                _selectedPlanogramBuilderDetailItem = value;
                RaisePropertyChanged("SelectedPlanogramBuilderDetailItem");
            }
        }

        public ObservableCollection<PlanogramBuilderDetailModel> PlanogramBuilderDetails
        {
            get => _planogramBuilderDetails;
            set
            {
                _planogramBuilderDetails = value;
                RaisePropertyChanged("PlanogramBuilderDetails");
            }
        }

        public bool BtnSaveEnable => true;

        /// <summary>
        /// Selections of the asset's model as found by the constructor, and the only place it is
        /// assigned. It stays null when no restock row exists for the asset. The SelectedModelIndex
        /// setter and ProcessDexReport both read it.
        /// </summary>
        private List<SelectionModel> CurrSelections { get; set; }
        private int AssetId { get; set; }
        private int CurrAssetModelId { get; set; }

        #endregion

        #region CONSTRUCTOR

        public PlanogramBuilderViewModel(IMessageBoxService msgBoxService, IDataAccess dal)
          : base(msgBoxService)
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                this.dal = dal;

                LblAssetNumber = Session.PlanogramBuilderAssetNumber;
                LblAccountDescription = Session.PlanogramBuilderAccountDescription;
                AssetId = Session.PlanogramBuilderAssetId;

                BtnModelClicked = new Command(() => OnModelClicked());
                BtnDexClicked = new Command(async () => await OnDexClicked());
                SaveClicked = new Command(async () => await OnSaveClicked());
                CancelClicked = new Command(async () => await CloseView());

                // Stored rows are read before the asset lookup; when there are none, rows are
                // built from CurrSelections further down.
                var detailsList = dal.LoadPlanogramBuilderDetail(AssetId);

                // The first restock row for the asset supplies its model id. Without one, Models,
                // SelectedModelIndex and CurrSelections stay unset.
                var thisAsset = dal.GetRestocksByAssetIdOrRestockId(AssetId, null).FirstOrDefault();
                if (thisAsset != null)
                {
                    CurrAssetModelId = thisAsset.ModelId;
                    var currAssetModel = dal.GetModelById(CurrAssetModelId);
                    Models = dal.GetModels().OrderBy(d => d.Description).ToList();
                    // Single throws unless exactly one model in the sorted list has the asset's
                    // model id. The outer catch then passes it to HandleException, and neither the
                    // rows nor the scanner are set up.
                    var currModel = Models.Where(m => m.Id == CurrAssetModelId).Single();
                    // This must run before CurrSelections is set. While CurrSelections is null,
                    // the setter only records the index as both current and previous. With
                    // selections loaded, any index other than 0 would start ProcessModelChange and
                    // ask the user to confirm a change nobody made.
                    SelectedModelIndex = Models.IndexOf(currModel);
                    // The model must have a selection matrix; a null SelectionMatrixId throws here
                    // and ends in the same catch.
                    var selMatrixId = dal.GetModelById(CurrAssetModelId).SelectionMatrixId.Value;
                    CurrSelections = dal.GetSeletionsBySelectionMatrixId(selMatrixId);
                }

                PlanogramBuilderDetails = new ObservableCollection<PlanogramBuilderDetailModel>();

                var prodDesc = "";

                // Stored rows are shown sorted by LaneIndex, so lane indexes 3, 1, 2 display as 1,
                // 2, 3. A row is shown only when its ProductId is set and GetProduct returns a
                // product. Other rows are left out of the list and only counted for the warning
                // below.
                if(detailsList.Count() > 0)
                {
                    detailsList = detailsList.OrderBy(d => d.LaneIndex).ToList();

                    var missingProductCount = 0;

                    foreach (var detail in detailsList)
                    {
                        prodDesc = "";

                        var prodFound = false;

                        if (detail.ProductId.HasValue)
                        {
                            var prod = dal.GetProduct(detail.ProductId.Value);
                            if (prod != null)
                            {
                                prodFound = true;
                                prodDesc = prod.Description;
                            }
                        }
                        if (prodFound)
                        {
                            detail.Product = prodDesc;
                            // Single throws if the row's lane index matches no selection, or more
                            // than one, in CurrSelections; the outer catch then ends the
                            // constructor.
                            detail.Lane = CurrSelections.Where(s => s.LaneIndex == detail.LaneIndex).Single().Code;
                            PlanogramBuilderDetails.Add(detail);
                        }
                        else
                        {
                            missingProductCount++;
                        }
                    }

                    if (missingProductCount > 0)
                    {
                        // The constructor cannot await, so the warning is posted to the main
                        // thread and shows up after construction goes on.
                        Device.BeginInvokeOnMainThread(async () => await ShowOkMessageAsync(Strings.Warning, $"Details for one or more products in asset {LblAssetNumber} were not found."));
                    }

                }
                else
                {

                    // With no stored rows, one blank row is made per selection, each with a fresh
                    // MachineLaneId from the data layer. These rows start enabled, so
                    // ValidateNewRestockDetails requires a product on every one of them before a
                    // save.
                    foreach (var selectionInfo in CurrSelections)
                    {
                        var planogramBuilderDetail = new PlanogramBuilderDetailModel();

                        var machineLaneId = dal.GetNextAvailableMachineLaneId();

                        planogramBuilderDetail.AssetId = AssetId;
                        planogramBuilderDetail.MachineLaneId = machineLaneId;
                        planogramBuilderDetail.ProductId = null;
                        planogramBuilderDetail.LaneIndex = selectionInfo.LaneIndex;
                        planogramBuilderDetail.Par = 0;
                        planogramBuilderDetail.Maximum = 0;
                        planogramBuilderDetail.Enabled = true;
                        planogramBuilderDetail.IsNewLane = false;
                        planogramBuilderDetail.IsDeletedLane = false;
                        planogramBuilderDetail.Lane = selectionInfo.Code;
                        planogramBuilderDetail.Product = "";
                        planogramBuilderDetail.Price = 0;

                        PlanogramBuilderDetails.Add(planogramBuilderDetail);
                    }
                }

                scanner = Depends.BarcodeScanner;

                AttachBarcodeEventHandlers();

                Helpers.CyridexHelper.Init(scanner, Depends.KeyboardListener);

                scanner.Open();
            }
            catch (Exception ex)
            {
                HandleException(ex, "PlanogramBuilderViewModel");
            }
        }

        #endregion

        #region DISAPPEAR

        /// <summary>
        /// Leaves the scanner alone while editInProgress is true, since the page also disappears
        /// when the product picker or the DEX screen is pushed over it. Otherwise it removes the
        /// scan handler and closes the scanner; the connection handler stays attached.
        /// </summary>
        public void OnPageDisappearing()
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            if (!editInProgress && scanner != null)
            {
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                scanner.Close();
            }
        }

        #endregion

        #region PRICE

        /// <summary>
        /// Turns the callback-based text dialog into an awaitable result with a
        /// TaskCompletionSource. The OK callback strips "$", parses with decimal.TryParse and
        /// accepts from 0 up to but not including 99999.00. So "$1.25" gives 1.25 and is valid,
        /// "99999" or "-1" show the range error, and "abc" shows the parse error. The error message
        /// is awaited before the result is set, so the caller resumes only after it is dismissed.
        /// Cancel sets false.
        /// </summary>
        private async Task<DecimalResult> AskForPriceAsync(string product)
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            decimal newPriceParsed = 0;
            decimal result = 0;
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            Depends.CustomDialog.ShowTextInputDialog(string.Format(Strings.ServiceMachine_ChangePrice, product),
              Strings.ServiceMachine_EnterPrice,
              async (priceString) => //OK action
              {
                  var priceValid = false;

                  priceString = priceString.Replace("$", string.Empty);

                  if (decimal.TryParse(priceString, out newPriceParsed))
                  {
                      if ((newPriceParsed >= 0) && (newPriceParsed < 99999.00m))
                      {
                          priceValid = true;
                      }
                      else
                      {
                          await ShowOkMessageAsync(Strings.Error, string.Format(Strings.ServiceMachine_EnterValidPriceRange, 0, 99999.00m));
                      }
                  }
                  else
                  {
                      await ShowOkMessageAsync(Strings.Error, Strings.ServiceMachine_EnterValidPrice);
                  }

                  tcs.SetResult(priceValid);

              },
              () => tcs.SetResult(false)); //Cancel action

            var valid = await tcs.Task;
            // Value holds the last parsed number even when IsValid is false, and 0 after a cancel
            // or a parse failure, so callers check IsValid first.
            result = newPriceParsed;

            return new DecimalResult { IsValid = valid, Value = result };
        }

        /// <summary>
        /// Stores a TaskCompletionSource in Session.ProductSelectedTask and pushes the product
        /// picker modally. It then waits for that task to be completed with the chosen product or
        /// null.
        /// </summary>
        public async void OnProductSelectedAsync(object rowObject)
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            var item = (PlanogramBuilderDetailModel)rowObject;
            var task = new TaskCompletionSource<global::VendSysMobile.DomainModel.ProductWithPackageModel>();
            Session.ProductSelectedTask = task;

            editInProgress = true;

            await Nav.PushModalAsync(App.Locator.SelectProductView, true);

            var result = await task.Task;

            if (result != null)
            {
                // The row is found again by LaneIndex, so lane indexes must be unique in the list,
                // or Single throws. A null result leaves the row unchanged, and picking a product
                // does not change Enabled.
                var selectedPlanogramBuildDetail = PlanogramBuilderDetails.Where(d => d.LaneIndex == item.LaneIndex).Single();

                selectedPlanogramBuildDetail.Product = result.Description;
                selectedPlanogramBuildDetail.ProductId = result.Id;
            }

            editInProgress = false;
        }

        /// <summary>
        /// Asks for a price, with the row's product description in the prompt, and writes it only
        /// when valid. It then raises a change for the whole collection so bindings refresh.
        /// </summary>
        public async void OnPriceSelectedAsync(object rowObject)
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            var item = (PlanogramBuilderDetailModel)rowObject;
            var priceInfo = await AskForPriceAsync(item.Product);

            if (priceInfo.IsValid)
            {
                var selectedPlanogramBuildDetail = PlanogramBuilderDetails.Where(d => d.LaneIndex == item.LaneIndex).Single();

                selectedPlanogramBuildDetail.Price = priceInfo.Value;

                RaisePropertyChanged("PlanogramBuilderDetails");
            }
        }

        #endregion

        #region SAVE

        /// <summary>
        /// A row fails when it is enabled and its ProductId is null or 0; disabled rows may stay
        /// empty. The first failing row shows one error and makes the method return false.
        /// </summary>
        private async Task<bool> ValidateNewRestockDetails()
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            bool unEnteredProds = false;

            foreach (var detail in PlanogramBuilderDetails)
            {
                if ((detail.ProductId == 0 || detail.ProductId == null) && detail.Enabled)
                {
                    unEnteredProds = true;
                    break;
                }
            }

            if (unEnteredProds)
            {
                await ShowOkMessageAsync(Strings.Error, Strings.UnEnteredProduct);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// A failed validation returns without writing and leaves the page open. An exception from
        /// the writes is shown to the user and logged, and the page also stays open. IsBusy is
        /// cleared in finally on every path.
        /// </summary>
        private async Task OnSaveClicked()
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                IsBusy = true;

                await Task.Delay(100);

                var valid = await ValidateNewRestockDetails();

                if (valid)
                {
                    // With a pending model change, the asset's model id is updated and its stored
                    // detail rows deleted before the new rows are written. The stored planogram
                    // then holds only the rows built for the new model.
                    if(hasModelChange)
                    {
                        dal.UpdateModelId(AssetId, modelChangeModelId);
                        dal.DeletePlanogramBuilderDetailsByAssetId(AssetId);
                    }

                    // Every displayed row is written, disabled ones included. Rows the constructor
                    // left out for lack of a product are not in this list.
                    dal.UpdatePlanogramDetails(PlanogramBuilderDetails.ToList());
                    await Utility.UpdateGpsLocationData();
                    await DebugInfo.SyncDebugInfo();
                    await CloseView();
                }

            }
            catch (Exception ex)
            {
                await ShowOkMessageAsync(Strings.Error, "There was an error: " + ex.Message);
                await DebugInfo.WriteErrorLineAsync("OnSaveClicked error: " + ex.ToString());
            }
            finally
            {
                IsBusy = false;
            }
        }

        #endregion

        #region AUTO CLOSE

        /// <summary>
        /// Removes both scanner handlers and pops this page. Cancel uses it, and so does a
        /// successful save.
        /// </summary>
        private async Task CloseView()
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            DetachBarcodeEventHandlers();
            await Nav.PopAsync(true);
        }

        #endregion

        #region BARCODE

        private void DetachBarcodeEventHandlers()
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            if (scanner != null)
            {
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                scanner.BarcodeConnectionChanged -= Scanner_BarcodeConnectionChanged;
            }
        }

        /// <summary>
        /// The connection handler is attached whenever a scanner exists, while the scan handler is
        /// attached only if the scanner is connected now. Later connects and disconnects add or
        /// remove it in Scanner_BarcodeConnectionChanged.
        /// </summary>
        private void AttachBarcodeEventHandlers()
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            if (scanner != null)
            {
                scanner.BarcodeConnectionChanged += Scanner_BarcodeConnectionChanged;
            }

            if (scanner != null && scanner.IsConnected)
            {
                scanner.BarcodeScanned += Scanner_BarcodeScanned;
            }
        }

        private void Scanner_BarcodeConnectionChanged(object sender, int status)
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            if (scanner != null && scanner.IsConnected)
            {
                scanner.BarcodeScanned += Scanner_BarcodeScanned;
            }
            else
            {
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
            }
        }

        /// <summary>
        /// EventHandled travels with the event args. A subscriber that finds it already set
        /// returns, and this one sets it before processing, so one scan is handled once even if the
        /// handler was added more than once.
        /// </summary>
        private async void Scanner_BarcodeScanned(object sender, BarcodeScanEventArgs e)
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            if (e.EventHandled) return;
            e.EventHandled = true;
            await HandleBarcodeScanAsync(e.Barcode);
        }

        /// <summary>
        /// Beeps, then requires a selected row. The barcode is looked up as a product barcode and
        /// then as a product, and a miss at either step shows ProductNotFound. On a hit the row
        /// gets the product id and description and is enabled, which picking from the list does not
        /// do.
        /// </summary>
        private async Task HandleBarcodeScanAsync(string barcode)
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                await Depends.SoundProvider.PlaySoundAsync(SoundType.Beep);

                if (SelectedPlanogramBuilderDetailItem == null)
                {
                    await ShowOkMessageAsync(Strings.Error, Strings.PleaseSelectTheLane);
                    return;
                }

                var productBarcode = dal.GetProductBarcode(barcode);

                if (productBarcode != null)
                {
                    var selProduct = dal.GetProduct(productBarcode.ProductId);

                    if (selProduct != null)
                    {
                        // Each property is set in its own main-thread callback with its own catch,
                        // so one failing assignment does not stop the others.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            try
                            {
                                SelectedPlanogramBuilderDetailItem.ProductId = selProduct.Id;
                            }
                            catch (Exception ex)
                            {
                                HandleException(ex, "HandleBarcodeScanAsync");
                            }

                        });

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            try
                            {
                                SelectedPlanogramBuilderDetailItem.Product = selProduct.Description;
                            }
                            catch (Exception ex)
                            {
                                HandleException(ex, "HandleBarcodeScanAsync");
                            }
                        });

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            try
                            {
                                SelectedPlanogramBuilderDetailItem.Enabled = true;
                            }
                            catch (Exception ex)
                            {
                                HandleException(ex, "HandleBarcodeScanAsync");
                            }
                        });


                    }
                    else
                    {
                        await ShowOkMessageAsync(Strings.Error, Strings.ProductNotFound);
                    }
                }
                else
                {
                    await ShowOkMessageAsync(Strings.Error, Strings.ProductNotFound);
                }
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, "HandleBarcodeScanAsync");
            }

        }

        #endregion

        #region MODEL

        private void OnModelClicked()
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                dal.LoadPlanogramBuilderDetail(AssetId);
            }
            catch(Exception ex)
            {
                HandleException(ex, "OnModelClicked");
            }
        }

        #endregion

        #region DEX

        #region DEX REPORT

        /// <summary>
        /// Reads the DEX audit from Session.PlanogramBuilderDEXAudit. Each vend meter, taken in
        /// order of selection, is matched to the selections whose Code or DEXCode equals the
        /// meter's selection. The first match's LaneIndex picks the row that takes the meter price,
        /// so a meter for "A1" priced 1.50 sets 1.50 on the row with A1's lane index. Meters with
        /// no matching selection are skipped. A matching selection with no row makes FirstOrDefault
        /// return null, and that exception is logged while the loop goes on.
        /// </summary>
        private void ProcessDexReport()
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            var dexAudit = new DEXAudit(Session.PlanogramBuilderDEXAudit);
            if (PlanogramBuilderDetails.Count() > 0 && dexAudit != null)
            {
                foreach (var meter in dexAudit.VendMeters.Values.OrderBy(vm => vm.Selection))
                {
                    //Find the selections whose code or DEX code matches the reading
                    var result = CurrSelections.Where(a => a.Code == meter.Selection || a.DEXCode != null && a.DEXCode == meter.Selection);
                    if (result.Count() > 0)
                    {
                        try
                        {
                            PlanogramBuilderDetails.Where(l => l.LaneIndex == result.First().LaneIndex).FirstOrDefault().Price = meter.Price;
                        }
                        catch (Exception ex)
                        {
                            DebugInfo.WriteErrorLine("ProcessDexReport error: " + ex.ToString());
                        }
                    }
                }
            }

        }

        #endregion

        /// <summary>
        /// Sets the session flag and task before pushing the DEX screen, then waits until the task
        /// is completed; its bool value is not used. The flag is then cleared and the read applied
        /// to prices. editInProgress covers the whole span, so the scanner stays open under the
        /// pushed screen.
        /// </summary>
        private async Task OnDexClicked()
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            editInProgress = true;
            var dexTask = new TaskCompletionSource<bool>();
            Session.PlanogramBuilderDexReadTask = dexTask;
            Session.PlanogramBuilderDEXRead = true;
            await Nav.PushAsync(App.Locator.DexTestView, true);
            await dexTask.Task;
            Session.PlanogramBuilderDEXRead = false;
            ProcessDexReport();
            editInProgress = false;
        }

        #endregion

        #region MODEL PICKER

        /// <summary>
        /// Sorted by description in the constructor; SelectedModelIndex and _prevSelectedModelIndex
        /// index into this list.
        /// </summary>
        public IList<MobileXApiModel.Model.ModelModel> Models
        {
            get { return _models; }
            set
            {
                _models = value;
                RaisePropertyChanged("Models");
            }
        }

        /// <summary>
        /// Runs on a thread pool thread through Task.Run from the SelectedModelIndex setter. If the
        /// user declines, or the new model has no selection matrix, the field goes back to the
        /// previous index and a change is raised so the picker shows the old model. The field is
        /// written directly, so the setter does not start another change. Accepting only marks the
        /// change as pending for OnSaveClicked.
        /// </summary>
        private async Task ProcessModelChange()
        {
            Utility.SaveMethodName($"PlanogramBuilderViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var result = await AskQuestionAsync(Strings.Warning, Strings.ProceedWithModelChanged);
                if (result)
                {
                    var newSelectionMatrixId = _models[_selectedModelIndex].SelectionMatrixId;

                    if (!newSelectionMatrixId.HasValue)
                    {
                        await ShowOkMessageAsync(Strings.Error, Strings.NoSelectionMatrix);
                        _selectedModelIndex = _prevSelectedModelIndex;
                        RaisePropertyChanged("SelectedModelIndex");
                        return;
                    }

                    hasModelChange = true;
                    modelChangeModelId = _models[_selectedModelIndex].Id;

                    // The old selections come from the last accepted model, the one the current
                    // rows were built for, so a second change in a row matches those rows.
                    var currSelections = dal.GetSeletionsBySelectionMatrixId(_models[_prevSelectedModelIndex].SelectionMatrixId.Value);
                    var currPlanogram = _planogramBuilderDetails;

                    var selections = dal.GetSeletionsBySelectionMatrixId(newSelectionMatrixId.Value);

                    // New rows start disabled with no product, so rows with no counterpart in the
                    // old model can stay empty and still pass ValidateNewRestockDetails. Each row
                    // gets a fresh MachineLaneId.
                    var detailRows = new ObservableCollection<PlanogramBuilderDetailModel>();

                    foreach (var selection in selections)
                    {
                        var planogramBuilderDetail = new PlanogramBuilderDetailModel();

                        var machineLaneId = dal.GetNextAvailableMachineLaneId();

                        planogramBuilderDetail.AssetId = AssetId;
                        planogramBuilderDetail.MachineLaneId = machineLaneId;
                        planogramBuilderDetail.ProductId = null;
                        planogramBuilderDetail.LaneIndex = selection.LaneIndex;
                        planogramBuilderDetail.Par = 0;
                        planogramBuilderDetail.Maximum = 0;
                        planogramBuilderDetail.Enabled = false;
                        planogramBuilderDetail.IsNewLane = false;
                        planogramBuilderDetail.IsDeletedLane = false;
                        planogramBuilderDetail.Lane = selection.Code;
                        planogramBuilderDetail.Product = "";
                        planogramBuilderDetail.Price = 0;

                        detailRows.Add(planogramBuilderDetail);
                    }

                    // Carry-over goes by tray and lane, not lane index. If tray 1 lane 2 had
                    // LaneIndex 5 before and LaneIndex 3 now, new row 3 takes row 5's product,
                    // par, maximum, enabled and deleted flags, and price. A new row stays blank
                    // when no old row has that lane index, such as one the constructor left out.
                    // SingleOrDefault throws if the old selections hold the same tray and lane
                    // twice.
                    foreach (var selection in selections)
                    {
                        var existInCurrSelection = currSelections.Where(c => c.Tray == selection.Tray && c.Lane == selection.Lane).SingleOrDefault();

                        if (existInCurrSelection != null)
                        {
                            // The new row is looked up by the new selection's lane index and the
                            // old row by the old selection's lane index for that tray and lane.
                            var newRow = detailRows.Where(d => d.LaneIndex == selection.LaneIndex).SingleOrDefault();

                            var oldRow = currPlanogram.Where(d => d.LaneIndex == existInCurrSelection.LaneIndex).SingleOrDefault();

                            if (newRow != null && oldRow != null)
                            {
                                newRow.ProductId = oldRow.ProductId;
                                newRow.Par = oldRow.Par;
                                newRow.Maximum = oldRow.Maximum;
                                newRow.Enabled = oldRow.Enabled;
                                newRow.IsNewLane = false;
                                newRow.IsDeletedLane = oldRow.IsDeletedLane;
                                newRow.Product = oldRow.Product;
                                newRow.Price = oldRow.Price;
                            }
                        }
                    }

                    // Replacing the collection raises PlanogramBuilderDetails so the list rebinds.
                    // The accepted index then becomes the baseline for the next change.
                    PlanogramBuilderDetails = detailRows;

                    _prevSelectedModelIndex = _selectedModelIndex;
                    RaisePropertyChanged("SelectedModelIndex");
                }
                else
                {
                    _selectedModelIndex = _prevSelectedModelIndex;
                    RaisePropertyChanged("SelectedModelIndex");
                }
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex);
            }
        }

        public int SelectedModelIndex
        {
            get => _selectedModelIndex;
            set
            {
                // A change is treated as a user model change only once the asset's selections are
                // loaded and the index is different; the first assignment from the constructor
                // just records the starting index as the previous one.
                if (CurrSelections != null && _selectedModelIndex != value)
                {
                    _selectedModelIndex = value;
                    // Returns at once without raising a change here; ProcessModelChange raises it
                    // once the user has answered.
                    Task.Run(ProcessModelChange);
                }
                else
                {
                    _selectedModelIndex = value;
                    _prevSelectedModelIndex = _selectedModelIndex;
                    RaisePropertyChanged("SelectedModelIndex");
                }
            }
        }

        private int _selectedModelIndex;
        private int _prevSelectedModelIndex;
        private IList<MobileXApiModel.Model.ModelModel> _models;

        #endregion

        #region Nested types

        /// <summary>
        /// Result of AskForPriceAsync; Value only carries a usable price when IsValid is true.
        /// </summary>
        private class DecimalResult
        {
            public bool IsValid { get; set; }
            public decimal Value { get; set; }
        }

        #endregion
    }
}
