/*
 * Answers whether a discovered printer came from Bluetooth discovery by delegating to a new
 * ZebraConnectionManager_Droid, so both services give the same answer.
 */
using Cytatra.VendSysMobileX.Interfaces;
using Zebra.Sdk.Printer.Discovery;

[assembly: Xamarin.Forms.Dependency(typeof(Cytatra.VendSysMobileX.Droid.DependencyServices.ZebraPrinterHelper_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    public class ZebraPrinterHelper_Droid : IZebraPrinterHelper
    {
        public bool IsBluetoothPrinter(DiscoveredPrinter printer)
        {
            return new ZebraConnectionManager_Droid().IsBluetoothPrinter(printer);
        }
    }
}
