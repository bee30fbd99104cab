/*
 * Declares the delegates and the interface through which a barcode reader is opened, closed and
 * asked to scan, and reports scans and connection status changes.
 */
namespace Cytatra.VendSysMobileX.Interfaces
{
    public delegate void BarcodeScannedEventHandler(object sender, BarcodeScanEventArgs e);

    public delegate void BarcodeDeviceConnectionChanged(object sender, int status);

    /// <summary>
    /// The device's built-in or attached barcode reader.
    /// </summary>
    public interface IBarcodeScanner
    {
        event BarcodeScannedEventHandler BarcodeScanned;
        event BarcodeDeviceConnectionChanged BarcodeConnectionChanged;
        string Name { get; }
        bool IsConnected { get; }
        bool ScanRequiresKeyPress { get; }
        void Open();
        void Close();
        string Scan();
    }
}
