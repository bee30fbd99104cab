/*
 * Shows a camera scanner view and passes scans to subscribers of OnScanResult: the first result of
 * a non-empty batch is forwarded, while the button handler sends null, so subscribers must treat
 * null as no scan. Scanning is toggled half a second after the page appears.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CognexScannerPage : ContentPage
    {
        public CognexScannerPage()
        {
            InitializeComponent();
            // The page is its own binding source, so CancelString and HeaderText bind directly
            // from this class.
            this.BindingContext = this;
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();

            Device.BeginInvokeOnMainThread(async () =>
            {
                await Task.Delay(500);
                CameraView.ToggleScanning();
            });



        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the page stays open.
            return true;
        }

        private void CameraView_ResultReceived(object sender, List<ScannedResult> e)
        {
            //invoke scanned callback
            if (e.Count > 0)
            {
                // Only the first result is forwarded; the rest of the batch is dropped.
                OnScanResult?.Invoke(e[0]);
            }
        }

        public event ScanResult OnScanResult;

        private void CameraView_ConnectionStateChanged(object sender, string e)
        {
        }

        public string CancelString => Strings.Cancel;

        public string HeaderText => Strings.ScanBarcode;

        private void Button_Clicked(object sender, EventArgs e)
        {
            // Null tells subscribers that no code was scanned.
            OnScanResult?.Invoke(null);
        }

        public delegate void ScanResult(ScannedResult result);

        private void Button2_Clicked(object sender, EventArgs e)
        {
            CameraView.ToggleScanning();
        }

        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            if (this.BindingContext is ViewModel viewModel)
                viewModel.OnSizeChanged(sender as VisualElement);
        }
    }
}
