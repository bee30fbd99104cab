/*
 * Event data for a scan: the barcode text, optional scan details, and a flag handlers set when
 * they consume the event.
 */
using Cytatra.VendSysMobileX.Controls;
using System;

namespace Cytatra.VendSysMobileX.Interfaces
{
    public class BarcodeScanEventArgs : EventArgs
    {
        public string Barcode { get; set; }

        public ScannedResult BarcodeDetails { get; set; }

        public bool EventHandled { get; set; }

        public BarcodeScanEventArgs(string barcode)
        {
            Barcode = barcode;
        }

        public BarcodeScanEventArgs(ScannedResult barcodeDetails)
        {
            BarcodeDetails = barcodeDetails;
            // Barcode is the trimmed ResultCode, or empty when the details are null or blank. The
            // string constructor leaves BarcodeDetails null.
            Barcode = (barcodeDetails != null && !string.IsNullOrWhiteSpace(barcodeDetails.ResultCode)) ? barcodeDetails.ResultCode.Trim() : string.Empty;
        }
    }
}
