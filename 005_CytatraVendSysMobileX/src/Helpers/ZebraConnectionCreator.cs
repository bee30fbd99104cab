/*
 * Turns a discovered Zebra printer into an SDK connection through platform services, creating one
 * only for printers identified as Bluetooth.
 */
using Cytatra.VendSysMobileX.Interfaces;
using Xamarin.Forms;
using Zebra.Sdk.Comm;
using Zebra.Sdk.Printer;
using Zebra.Sdk.Printer.Discovery;

namespace Cytatra.VendSysMobileX.Helpers
{
    public static class ZebraConnectionCreator
    {
        public static Connection Create(DiscoveredPrinter printer)
        {
            if (DependencyService.Get<IZebraPrinterHelper>().IsBluetoothPrinter(printer))
                return DependencyService.Get<IZebraConnectionManager>().GetBluetoothConnection(printer.Address);

            // Any other printer yields null, so callers get no connection to open.
            return null;
        }
    }
}
