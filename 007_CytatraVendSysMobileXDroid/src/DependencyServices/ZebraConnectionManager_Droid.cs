/*
 * Wraps the Zebra SDK's Bluetooth discovery and connection classes for shared code: discovery
 * reports paired printers to the given handler, and a connection is built from a MAC address.
 */
using Cytatra.VendSysMobileX.Interfaces;
using Zebra.Sdk.Comm;
using Zebra.Sdk.Printer.Discovery;

[assembly: Xamarin.Forms.Dependency(typeof(Cytatra.VendSysMobileX.Droid.DependencyServices.ZebraConnectionManager_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    /// <summary>
    /// The Zebra printers paired with the device over Bluetooth, and connections to them.
    /// </summary>
    public class ZebraConnectionManager_Droid : IZebraConnectionManager
    {
        public void FindBluetoothPrinters(DiscoveryHandler discoveryHandler)
        {
            BluetoothDiscoverer.FindPrinters(discoveryHandler);
        }

        /// <summary>
        /// The connection is only constructed here; the caller opens and closes it.
        /// </summary>
        public Connection GetBluetoothConnection(string macAddress)
        {
            return new BluetoothConnection(macAddress);
        }

        public bool IsBluetoothPrinter(DiscoveredPrinter printer)
        {
            // True only for printers that Bluetooth discovery reported.
            return printer is DiscoveredPrinterBluetooth;
        }
    }
}
