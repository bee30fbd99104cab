/*
 * Lets the user pick a product by hardware scanner, camera scan or the product picker, then shows
 * its stored image, captures a new photo and saves it. Every way of picking ends in SelectProduct,
 * which loads the stored image and drops any unsaved photo. The new photo is held as bytes in
 * newImage. SetNewImage is the only place that changes it, and it keeps the preview and the enable
 * flags in step. The editor popup edits the preview, and its saved output replaces newImage.
 * Saving writes to the local database and cache first, then tries the server, and reports which
 * happened.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using Syncfusion.SfImageEditor.XForms;
using VendSysMobile.DomainModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// New product image: the user finds a product by scanning or searching, takes a photo,
    /// optionally zooms, pans and crops it in the image editor, and saves it on the device and to
    /// the server.
    /// </summary>
    public class ProductImageViewModel : ViewModel
    {
        private IBarcodeScanner scanner;
        private SfImageEditor imageEditor;
        /// <summary>
        /// Bytes of the photo not yet saved; null means there is none, which disables Save.
        /// </summary>
        private byte[] newImage;
        private ProductModel _selectedProduct;
        private ImageSource _productImage;
        private ImageSource _newProductImage;
        private ImageSource _editImageSource;
        private bool _popupVisible;
        private bool _saveComplete;
        private string _syncResult;
        private string _syncResultIcon;

        public ProductModel SelectedProduct { get => _selectedProduct; set => Set(ref _selectedProduct, value); }
        public ImageSource ProductImage { get => _productImage; set => Set(ref _productImage, value); }
        public ImageSource NewProductImage { get => _newProductImage; set => Set(ref _newProductImage, value); }
        public ImageSource EditImageSource { get => _editImageSource; set => Set(ref _editImageSource, value); }
        public bool PopupVisible { get => _popupVisible; set => Set(ref _popupVisible, value); }
        public bool SaveComplete { get => _saveComplete; set => Set(ref _saveComplete, value); }
        public string SyncResult { get => _syncResult; set => Set(ref _syncResult, value); }
        public string SyncResultIcon { get => _syncResultIcon; set => Set(ref _syncResultIcon, value); }

        /// <summary>
        /// Depends on the scanner field, which AttachBarcodeEventHandlers sets before raising this
        /// property's change.
        /// </summary>
        public bool NoScanner => scanner == null || !scanner.IsConnected;
        public bool HasProductSelected => SelectedProduct != null;
        public bool HasNewImage => newImage != null;
        public bool SaveButtonEnabled => HasProductSelected && HasNewImage;

        /// <summary>
        /// The page's image editor; its saved edits become the new image.
        /// </summary>
        public SfImageEditor ImageEditor
        {
            get => imageEditor;
            set
            {
                imageEditor = value;
                // Routes every editor save through ImageEditor_ImageSaving, which keeps the result
                // in this view model.
                imageEditor.ImageSaving += ImageEditor_ImageSaving;
            }
        }

        public ICommand ScanButtonClicked { get; }
        public ICommand SelectProductClicked { get; }
        public ICommand TakePhotoClicked { get; }
        public ICommand EditPhotoClicked { get; }
        public ICommand HidePopup { get; }
        public ICommand SaveImageEdits { get; }
        public ICommand SaveButtonClicked { get; }
        public ICommand BackButtonClicked { get; }

        public ProductImageViewModel()
        {
            Utility.SaveMethodName($"ProductImageViewModel: Function: {Utility.GetMethodName()}");
            ScanButtonClicked = new Command(async () => await OnScanButtonClicked());
            SelectProductClicked = new Command(async () => await OnSelectProductClicked());
            TakePhotoClicked = new Command(async () => await OnTakePhotoClicked());
            EditPhotoClicked = new Command(() =>
            {
                // The popup edits the current new photo; with no photo taken it opens with a null
                // source.
                EditImageSource = NewProductImage;
                PopupVisible = true;
            });
            HidePopup = new Command(() => PopupVisible = false);
            // Save makes the editor raise ImageSaving, where the result is taken as the new image
            // and the popup closes.
            SaveImageEdits = new Command(() => ImageEditor.Save());
            SaveButtonClicked = new Command(async () => await OnSaveButtonClicked());
            BackButtonClicked = new Command(async () => await Nav.PopAsync(true));
        }

        #region Barcode

        /// <summary>
        /// Pairs with DetachBarcodeEventHandlers, which removes the handler from and closes the
        /// scanner taken here, so attach must come first.
        /// </summary>
        public void AttachBarcodeEventHandlers()
        {
            Utility.SaveMethodName($"ProductImageViewModel: Function: {Utility.GetMethodName()}");
            scanner = Depends.BarcodeScanner;
            if (scanner != null)
            {
                scanner.BarcodeScanned += Scanner_BarcodeScanned;
                scanner.Open();
            }
            // Raised even when no scanner is found, so NoScanner is re-read after the field is
            // set.
            RaisePropertyChanged(nameof(NoScanner));
        }

        public void DetachBarcodeEventHandlers()
        {
            Utility.SaveMethodName($"ProductImageViewModel: Function: {Utility.GetMethodName()}");
            if (scanner != null)
            {
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                scanner.Close();
            }
        }

        private void Scanner_BarcodeScanned(object sender, BarcodeScanEventArgs e)
        {
            // A scan already handled by another listener is ignored, and marking it handled stops
            // later listeners from acting on it too.
            if (e.EventHandled) return;
            e.EventHandled = true;
            // The lookup and any message box it shows run on the main thread.
            Device.BeginInvokeOnMainThread(async () => await HandleBarcodeScanAsync(e.Barcode));
        }

        /// <summary>
        /// Without a hardware scanner the camera reads the barcode.
        /// </summary>
        private async Task OnScanButtonClicked()
        {
            Utility.SaveMethodName($"ProductImageViewModel: Function: {Utility.GetMethodName()}");
            var page = new CognexScannerPage();
            page.OnScanResult += result => Device.BeginInvokeOnMainThread(async () =>
            {
                // The scanner page is closed in every case; a null result or a "NO READ" code then
                // does nothing more.
                await Nav.PopModalAsync(true);
                if (result != null && result.ResultCode != "NO READ")
                {
                    await HandleBarcodeScanAsync(result.ResultCode.Trim());
                }
            });
            await Nav.PushModalAsync(page, true);
        }

        private async Task HandleBarcodeScanAsync(string barcode)
        {
            Utility.SaveMethodName($"ProductImageViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var productBarcode = Dal.GetProductBarcode(barcode);
                // A barcode with no record and a record whose product is not found both end in the
                // not-found message.
                var product = productBarcode == null ? null : Dal.GetProduct(productBarcode.ProductId);
                if (product == null)
                {
                    await ShowOkMessageAsync(Strings.Error, Strings.ProductNotFound);
                    return;
                }
                SelectProduct(product);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(HandleBarcodeScanAsync));
            }
        }

        #endregion

        private async Task OnSelectProductClicked()
        {
            Utility.SaveMethodName($"ProductImageViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // The task is handed over through Session and awaited below, so this method waits
                // until it is completed; a null result leaves the selection as it was.
                var task = new TaskCompletionSource<ProductWithPackageModel>();
                Session.ProductSelectedTask = task;
                await Nav.PushModalAsync(App.Locator.SelectProductView, true);
                var result = await task.Task;
                if (result != null)
                {
                    SelectProduct(Dal.GetProduct(result.Id));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnSelectProductClicked));
            }
        }

        private void SelectProduct(ProductModel product)
        {
            SelectedProduct = product;
            // A product with no stored image gets a null ProductImage.
            var image = Dal.GetProductImage(product.Id)?.ProductImage;
            ProductImage = image == null ? null : ToImageSource(image);
            // Any photo taken for the previous product is dropped, so it cannot be saved under the
            // new one.
            SetNewImage(null);
            SaveComplete = false;
            RaisePropertyChanged(nameof(HasProductSelected));
        }

        private async Task OnTakePhotoClicked()
        {
            Utility.SaveMethodName($"ProductImageViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // A null photo leaves any earlier new photo in place.
                var photo = await MediaPicker.CapturePhotoAsync();
                if (photo == null)
                    return;

                using (var stream = await photo.OpenReadAsync())
                {
                    SetNewImage(ReadAll(stream));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnTakePhotoClicked));
            }
        }

        /// <summary>
        /// The editor's image is kept as the new image instead of going to the device's pictures.
        /// </summary>
        private void ImageEditor_ImageSaving(object sender, ImageSavingEventArgs e)
        {
            // Cancelling stops the editor's own save. The stream is read fully before the handler
            // returns, and the popup closes.
            e.Cancel = true;
            SetNewImage(ReadAll(e.Stream));
            PopupVisible = false;
        }

        private void SetNewImage(byte[] image)
        {
            newImage = image;
            // ToImageSource opens a new stream over the same array each time the source is read,
            // so it can be shown more than once.
            NewProductImage = image == null ? null : ToImageSource(image);
            RaisePropertyChanged(nameof(HasNewImage));
            RaisePropertyChanged(nameof(SaveButtonEnabled));
        }

        /// <summary>
        /// Saves the image on the device and, when online, on the server; IsNew stays set until the
        /// server has it.
        /// </summary>
        private async Task OnSaveButtonClicked()
        {
            Utility.SaveMethodName($"ProductImageViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                IsBusy = true;
                // The local copy is saved with IsNew set before the upload, so an offline or
                // failed upload still leaves it stored and marked IsNew.
                var image = new ProductImageModel { Id = SelectedProduct.Id, ProductImage = newImage, IsNew = true };
                Dal.SaveProductImage(image);
                // Removing by Id before adding keeps one cache entry per product; when the cache
                // list is null, both calls are skipped.
                DataCache.ProductImages?.RemoveAll(i => i.Id == image.Id);
                DataCache.ProductImages?.Add(image);

                // When offline, the call is skipped and response stays null, which leads to the
                // device-only branch.
                var response = IsOnline ? await App.Locator.WebClient.SaveProductImage(image) : null;
                if (response?.Response == ResponseCode.Success)
                {
                    image.IsNew = false;
                    Dal.SaveProductImage(image);
                    SyncResult = "Image saved";
                    SyncResultIcon = "check.png";
                }
                else
                {
                    // A failed reply shows its ErrorMessage, and no reply shows the internet
                    // connection text.
                    SyncResult = "Image saved on this device only: " + (response?.ErrorMessage ?? Strings.InternetConnectionRequired);
                    SyncResultIcon = "sad.png";
                }

                // The saved photo becomes the shown current image, and clearing newImage disables
                // Save until another photo is taken.
                ProductImage = NewProductImage;
                SetNewImage(null);
                SaveComplete = true;
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnSaveButtonClicked));
            }
            finally
            {
                IsBusy = false;
            }
        }

        private static ImageSource ToImageSource(byte[] image)
        {
            return ImageSource.FromStream(() => new MemoryStream(image));
        }

        private static byte[] ReadAll(Stream stream)
        {
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Raises a change on every assignment, even an unchanged value.
        /// </summary>
        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            RaisePropertyChanged(propertyName);
        }
    }
}
