/*
 * Lets a user pair a barcode, scanned from the device scanner or typed, with a product package
 * chosen on the product selection page, then stores the pairing locally and, when online, on the
 * server. The page's appearing and disappearing calls open and close the scanner, whose events
 * fill Barcode on the main thread. Product selection waits on a TaskCompletionSource passed
 * through Session. Saving checks whether the barcode is already on another product, writes it
 * flagged as modified, uploads it, clears the flag on success and then resets the form.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Learn Barcodes: a scanned or typed barcode is given to a product package. The barcode is
    /// saved as modified and sent to the server at once when online, otherwise at the next
    /// synchronize.
    /// </summary>
    public class LearnBarcodeViewModel : ViewModel
    {
        private readonly IDataAccess dal;
        private readonly IWebClient webClient;
        /// <summary>
        /// Null when the device provides no scanner; the barcode can then only be typed.
        /// </summary>
        private IBarcodeScanner scanner;
        /// <summary>
        /// The product chosen on the selection page; null until one is chosen and again after each
        /// successful save.
        /// </summary>
        private ProductWithPackageModel selectedProduct;
        private string _barcode;

        public string Barcode
        {
            get => _barcode;
            set
            {
                _barcode = value;
                RaisePropertyChanged(nameof(Barcode));
            }
        }

        /// <summary>
        /// Trim drops the space left when Package is empty: "Cola" with "12 oz" gives "Cola 12 oz",
        /// and "Cola" with a null package gives "Cola".
        /// </summary>
        public string Product => selectedProduct == null ? null : $"{selectedProduct.Description} {selectedProduct.Package}".Trim();

        public ICommand SelectProductClicked { get; }
        public ICommand SaveClicked { get; }
        public ICommand BackClicked { get; }

        public LearnBarcodeViewModel(IMessageBoxService msgBoxService, IDataAccess dal, IWebClient webClient)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"LearnBarcodeViewModel: Function: {Utility.GetMethodName()}");
            this.dal = dal;
            this.webClient = webClient;
            SelectProductClicked = new Command(async () => await OnSelectProductClicked());
            SaveClicked = new Command(async () => await OnSaveClicked());
            BackClicked = new Command(async () => await Nav.PopAsync(true));
        }

        public void OnPageAppearing()
        {
            Utility.SaveMethodName($"LearnBarcodeViewModel: Function: {Utility.GetMethodName()}");
            // The scanner is fetched on each appearing, and the handler added here is removed in
            // OnPageDisappearing, so each visit holds one subscription.
            scanner = Depends.BarcodeScanner;
            if (scanner != null)
            {
                scanner.BarcodeScanned += Scanner_BarcodeScanned;
                scanner.Open();
            }
        }

        public void OnPageDisappearing()
        {
            Utility.SaveMethodName($"LearnBarcodeViewModel: Function: {Utility.GetMethodName()}");
            if (scanner != null)
            {
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                scanner.Close();
            }
        }

        private void Scanner_BarcodeScanned(object sender, BarcodeScanEventArgs e)
        {
            // EventHandled is shared with other handlers of the same scan; the first handler to
            // see it claims it and the rest skip it.
            if (e.EventHandled) return;
            e.EventHandled = true;
            // The barcode is set on the main thread because Barcode raises PropertyChanged for the
            // bound entry.
            Device.BeginInvokeOnMainThread(() => Barcode = e.Barcode);
        }

        private async Task OnSelectProductClicked()
        {
            Utility.SaveMethodName($"LearnBarcodeViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // The selection page completes this task through Session; the await below resumes
                // only then.
                var task = new TaskCompletionSource<ProductWithPackageModel>();
                Session.ProductSelectedTask = task;
                // Asks the selection page to list packages as well as products, and is set back to
                // false once a result arrives.
                Session.SelectProductIncludePackages = true;
                await Nav.PushModalAsync(App.Locator.SelectProductView, true);
                var result = await task.Task;
                Session.SelectProductIncludePackages = false;
                // A null result keeps the product chosen before.
                if (result != null)
                {
                    selectedProduct = result;
                    RaisePropertyChanged(nameof(Product));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnSelectProductClicked));
            }
        }

        private async Task OnSaveClicked()
        {
            Utility.SaveMethodName($"LearnBarcodeViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var barcode = Barcode?.Trim();
                // Whitespace-only input trims to empty and is rejected along with a missing
                // product.
                if (string.IsNullOrEmpty(barcode) || selectedProduct == null)
                {
                    await ShowOkMessageAsync(Strings.Error, "Scan a barcode and select its product.");
                    return;
                }

                var existing = dal.GetProductBarcode(barcode);
                // The question appears only when the barcode belongs to a different product id;
                // another package of the same product is taken over without asking. Declining
                // returns without saving. The product name falls back to a database lookup when
                // the stored barcode has none.
                if (existing != null && existing.ProductId != selectedProduct.Id && !await AskQuestionAsync(Strings.Warning, $"Barcode {barcode} is on {existing.Product ?? dal.GetProduct(existing.ProductId)?.Description}. Give it to {Product}?"))
                    return;

                IsBusy = true;
                var productBarcode = new ProductBarcodeModel
                {
                    Barcode = barcode,
                    ProductId = selectedProduct.Id,
                    ProductPackageId = selectedProduct.ProductPackageId,
                    Modified = true,
                    Product = Product
                };
                // Saved locally first with Modified set, so a skipped or failed upload leaves the
                // barcode flagged for the next synchronize.
                dal.SaveProductBarcode(productBarcode);

                // Offline, or in offline mode, no request is made and response stays null, which
                // picks the next-synchronize message below.
                var response = IsOnline && !UseAppInOfflineMode ? await webClient.SaveProductBarcode(productBarcode) : null;
                if (response?.Response == ResponseCode.Success)
                {
                    // The flag is cleared only after the server reports success.
                    dal.ClearModifiedFlagFromProductBarcode(barcode);
                }

                await ShowOkMessageAsync(Strings.Success, response?.Response == ResponseCode.Success
                    ? $"Barcode {barcode} saved for {Product}."
                    : $"Barcode {barcode} saved for {Product}; it goes to the server at the next synchronize.");
                // The form is reset after either message so the next barcode starts fresh.
                Barcode = null;
                selectedProduct = null;
                RaisePropertyChanged(nameof(Product));
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnSaveClicked));
            }
            finally
            {
                // Runs on the early returns too, where IsBusy was never set.
                IsBusy = false;
            }
        }
    }
}
