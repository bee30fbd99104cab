/*
 * Bridges the scanner library's callback to a C# event: each scanned byte payload becomes an ASCII
 * string for every subscriber.
 */
using System;

namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    public class CyridexListener : Com.Cyridex.Support.Openapi.StBarcodeScanner.BarcodeScannedLisener
    {
        public event Action<string> BarcodeScanned;

        public override void OnBarcodeScanned(byte[] bytes)
        {
            var barcode = System.Text.Encoding.ASCII.GetString(bytes);
            BarcodeScanned?.Invoke(barcode);
        }
    }

}
