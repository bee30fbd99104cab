/*
 * Lets the driver choose another available cash bag for a restock on a modal page and reports
 * whether one was saved. GetNewCashBag loads the account name and the available bags, pushes the
 * page and awaits a TaskCompletionSource: OnSaveRestock sets it to true after writing the chosen
 * bag's Id to the restock, and the page's Disappearing sets it to false. The isScanning flag lets
 * the camera scanner page cover this page without that Disappearing counting as leaving. A scanned
 * code becomes the selection when it matches an available bag's barcode or bag number, and clears
 * the selection when it matches none.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using MobileXApiModel.Model;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Lets the driver put another cash bag on a restock whose bag is in use elsewhere.
    /// </summary>
    public class CashBagReselectViewModel : ViewModel
    {
        /// <summary>
        /// The restock being edited; only its CashBagId is changed, and only on save.
        /// </summary>
        private RestockModel restock;
        /// <summary>
        /// Created again on each call of GetNewCashBag; TrySetResult is used, so whichever of save
        /// and leaving comes first decides the result.
        /// </summary>
        private TaskCompletionSource<bool> newCashBagTask;
        private CashBagModel _selectedCashbag;
        /// <summary>
        /// True from just before the scanner page is pushed until its result arrives.
        /// </summary>
        private bool isScanning;

        public string ReselectCashBag => "Reselect Cash Bag";
        public string CashBagLabel => Strings.Sync_BagNumber;
        public string CashBagWatermark => "Choose a cash bag";
        public string ScanBagLabel => Strings.ScanBarcode;
        public string SaveRestockLabel => Strings.Save;

        public string AccountName { get; private set; }
        public string LocationName => restock?.Location;
        public string MachineName => restock == null ? string.Empty : $"{restock.Model} ({restock.AssetNumber})";

        public ObservableCollection<CashBagModel> AvailableCashbag { get; private set; }

        public CashBagModel SelectedCashbag
        {
            get => _selectedCashbag;
            set
            {
                _selectedCashbag = value;
                RaisePropertyChanged(nameof(SelectedCashbag));
                RaisePropertyChanged(nameof(CashBagColor));
            }
        }

        /// <summary>
        /// Red while no bag is chosen, black once one is.
        /// </summary>
        public Color CashBagColor => SelectedCashbag == null ? Color.Red : Color.Black;

        /// <summary>
        /// The bag picker is disabled when no bag is available.
        /// </summary>
        public bool CashBagEnabled => AvailableCashbag != null && AvailableCashbag.Count > 0;

        /// <summary>
        /// Without a connected scanner the camera scan button is offered.
        /// </summary>
        public bool NoScanner => Depends.BarcodeScanner == null || !Depends.BarcodeScanner.IsConnected;

        public ICommand ScanCashBagClicked { get; }
        public ICommand SaveRestock { get; }

        public CashBagReselectViewModel()
        {
            Utility.SaveMethodName($"{nameof(CashBagReselectViewModel)}: Function: {Utility.GetMethodName()}");

            ScanCashBagClicked = new Command(async () => await OnScanCashBagClicked());
            SaveRestock = new Command(async () => await OnSaveRestock());
        }

        /// <summary>
        /// Shows the bags still available for the restock. True when one was chosen and set as the
        /// restock's CashBagId; false when the page was left without saving.
        /// </summary>
        public async Task<bool> GetNewCashBag(RestockModel restock)
        {
            Utility.SaveMethodName($"{nameof(CashBagReselectViewModel)}: Function: {Utility.GetMethodName()}");

            try
            {
                this.restock = restock;
                // The account name and bags are set before the page is created, so its bindings
                // read them when bound without needing change notifications.
                AccountName = Dal.GetAccountName(restock.AccountId);
                // A restock without an id asks for the bags of id 0.
                AvailableCashbag = new ObservableCollection<CashBagModel>(Dal.GetAvailableCashBags(restock.RestockId.GetValueOrDefault()));

                newCashBagTask = new TaskCompletionSource<bool>();
                var page = new CashBagReselectPage { BindingContext = this };
                // The scanner page covers this page without leaving it.
                page.Disappearing += (sender, e) =>
                {
                    if (!isScanning)
                    {
                        newCashBagTask.TrySetResult(false);
                    }
                };
                await Nav.PushModalAsync(page);

                // Waits until the driver saves a bag or the page goes away.
                return await newCashBagTask.Task;
            }
            catch (Exception ex)
            {
                // A failure is reported and counts as no new bag.
                await HandleExceptionAsync(ex, nameof(GetNewCashBag));
                return false;
            }
        }

        private async Task OnScanCashBagClicked()
        {
            Utility.SaveMethodName($"{nameof(CashBagReselectViewModel)}: Function: {Utility.GetMethodName()}");

            try
            {
                var scannerPage = new CognexScannerPage();
                // The handler pops the scanner page first and only then clears isScanning, so the
                // flag is still set while this page is uncovered.
                scannerPage.OnScanResult += result => Device.BeginInvokeOnMainThread(async () =>
                {
                    await Nav.PopModalAsync();
                    isScanning = false;
                    // A null result means the scan was cancelled.
                    if (result != null)
                    {
                        string barcode = result.ResultCode?.Trim();
                        // The trimmed code is compared with each available bag's barcode and bag
                        // number string.
                        var bag = AvailableCashbag.FirstOrDefault(b => b.Barcode == barcode || b.BagNumberString == barcode);
                        if (bag == null)
                        {
                            await ShowOkMessageAsync("Invalid Cash Bag", $"The cash bag {barcode} is not available.");
                        }
                        // An unmatched code sets the selection to null, clearing any earlier
                        // choice and turning the label red.
                        SelectedCashbag = bag;
                    }
                });
                // Set before the push, because covering this page raises its Disappearing, which
                // reads the flag.
                isScanning = true;
                await Nav.PushModalAsync(scannerPage);
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnScanCashBagClicked));
            }
        }

        private async Task OnSaveRestock()
        {
            Utility.SaveMethodName($"{nameof(CashBagReselectViewModel)}: Function: {Utility.GetMethodName()}");

            try
            {
                // Saving without a chosen bag only shows a message and leaves the page open.
                if (SelectedCashbag == null)
                {
                    await ShowOkMessageAsync("Invalid Cash Bag", "Choose a cash bag first.");
                    return;
                }

                restock.CashBagId = SelectedCashbag.Id;
                // The result is set before the page closes, so its Disappearing cannot turn it
                // into a cancel.
                newCashBagTask.TrySetResult(true);
                await Nav.PopModalAsync();
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnSaveRestock));
            }
        }
    }
}
