/*
 * Declares a single check of whether a discovered Zebra printer is Bluetooth.
 */
using Zebra.Sdk.Printer.Discovery;

namespace Cytatra.VendSysMobileX.Interfaces
{
    public interface IZebraPrinterHelper
    {
        bool IsBluetoothPrinter(DiscoveredPrinter printer);
    }
}
