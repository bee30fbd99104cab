/*
 * Tests the device's barcode scanner by appending each code it reads to a text shown on the page.
 * On each appearance the scanner is fetched from Depends again, a header line with its name and
 * connection state starts the text, and the handler is subscribed before the scanner is opened; on
 * disappearing the handler is removed and the scanner closed. The Test button calls Scan and
 * ignores its return value, since the read code arrives through the BarcodeScanned event like a
 * scan-key press.
 */
using System;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Services;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Barcode scanner test: lists every barcode the device's scanner reads while the page shows.
    /// </summary>
    public class BarcodeTestViewModel : ViewModel
    {
        /// <summary>
        /// Set on every appearance; null when the device has no scanner.
        /// </summary>
        private IBarcodeScanner scanner;
        private string _barcodes;

        public string TestBarcodeScannerLabel => "Test Barcode Scanner";
        public string ScanHeaderLabel => "Press the scan key or Test to scan";

        /// <summary>
        /// True only when the scanner's name is exactly "Cyridex"; it is raised again after the
        /// scanner is assigned, since it is computed from it.
        /// </summary>
        public bool IsCyridex => scanner?.Name == "Cyridex";

        public string Barcodes
        {
            get => _barcodes;
            set
            {
                _barcodes = value;
                RaisePropertyChanged(nameof(Barcodes));
            }
        }

        public ICommand ButtonClicked { get; }
        public ICommand ExitClicked { get; }

        public BarcodeTestViewModel(IMessageBoxService msgBoxService)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"BarcodeTestViewModel: Function: {Utility.GetMethodName()}");
            ButtonClicked = new Command(() =>
            {
                try
                {
                    // The scanner reports what it reads through BarcodeScanned.
                    scanner?.Scan();
                }
                catch (Exception ex)
                {
                    HandleException(ex, nameof(ButtonClicked));
                }
            });
            ExitClicked = new Command(async () => await Nav.PopAsync(true));
        }

        public void OnPageAppearing()
        {
            Utility.SaveMethodName($"BarcodeTestViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                scanner = Depends.BarcodeScanner;
                RaisePropertyChanged(nameof(IsCyridex));
                if (scanner == null)
                {
                    // Without a scanner the text says so and nothing is subscribed or opened.
                    Barcodes = "No barcode scanner";
                    return;
                }

                // Assigning the header replaces the lines from the previous visit, so each visit
                // starts a fresh list.
                Barcodes = $"Scanner: {scanner.Name} ({(scanner.IsConnected ? "connected" : "not connected")})";
                scanner.BarcodeScanned += Scanner_BarcodeScanned;
                scanner.Open();
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnPageAppearing));
            }
        }

        public void OnPageDisappearing()
        {
            Utility.SaveMethodName($"BarcodeTestViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                if (scanner != null)
                {
                    scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                    scanner.Close();
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnPageDisappearing));
            }
        }

        /// <summary>
        /// Each scan adds a line: the code, and the symbology when the scanner tells it.
        /// </summary>
        private void Scanner_BarcodeScanned(object sender, BarcodeScanEventArgs e)
        {
            // The symbology is null when the scan carries no details.
            var symbology = e.BarcodeDetails?.Symbology;
            // The line is appended on the main thread; a code with no symbology adds just the
            // code, one with a symbology adds it in parentheses after the code.
            Device.BeginInvokeOnMainThread(() => Barcodes += Environment.NewLine + e.Barcode + (string.IsNullOrEmpty(symbology) ? "" : $" ({symbology})"));
        }
    }
}
