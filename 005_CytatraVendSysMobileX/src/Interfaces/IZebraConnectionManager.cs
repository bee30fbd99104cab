/*
 * Declares Zebra SDK printer access. Bluetooth discovery reports printers to the given
 * DiscoveryHandler, a MAC address yields a Connection, and a discovered printer can be checked for
 * Bluetooth.
 */
using Zebra.Sdk.Comm;
using Zebra.Sdk.Printer.Discovery;

namespace Cytatra.VendSysMobileX.Interfaces
{
    public interface IZebraConnectionManager
    {
        void FindBluetoothPrinters(DiscoveryHandler discoveryHandler);

        Connection GetBluetoothConnection(string macAddress);

        bool IsBluetoothPrinter(DiscoveredPrinter printer);
    }
}
