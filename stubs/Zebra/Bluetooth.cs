// Stand-in for the Zebra Link-OS SDK's Bluetooth printing: BluetoothDiscoverer finds the one printer paired
// with the phone (a DiscoveredPrinterBluetooth), and a BluetoothConnection to it keeps what it is sent in
// zebra-printer.txt in the app's home folder (the launcher's data folder), so the printed text can be read.
using System;
using System.IO;

namespace Zebra.Sdk.Comm
{
    public class BluetoothConnection : Connection
    {
        private readonly string macAddress;
        private FileStream printer;

        public BluetoothConnection(string macAddress)
        {
            this.macAddress = macAddress;
        }

        /// <summary>
        /// The paper: what every connection has sent, appended.
        /// </summary>
        public static string PrintoutPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "zebra-printer.txt");

        public void Open()
        {
            if (macAddress != Printer.Discovery.BluetoothDiscoverer.PairedPrinterAddress)
            {
                throw new IOException($"No Bluetooth printer {macAddress} is in reach.");
            }
            printer = new FileStream(PrintoutPath, FileMode.Append, FileAccess.Write);
        }

        public void Write(byte[] data)
        {
            if (printer == null)
            {
                throw new IOException("The connection is not open.");
            }
            printer.Write(data, 0, data.Length);
        }

        public void Close()
        {
            printer?.Dispose();
            printer = null;
        }
    }
}

namespace Zebra.Sdk.Printer.Discovery
{
    public class DiscoveredPrinterBluetooth : DiscoveredPrinter
    {
        public DiscoveredPrinterBluetooth(string address, string friendlyName) : base(address)
        {
            FriendlyName = friendlyName;
        }

        public string FriendlyName { get; }
    }

    public static class BluetoothDiscoverer
    {
        public const string PairedPrinterAddress = "AC:3F:A4:52:10:7E";

        /// <summary>
        /// Tells the handler of the printer paired with the phone, then that the search is over.
        /// </summary>
        public static void FindPrinters(DiscoveryHandler handler)
        {
            handler.FoundPrinter(new DiscoveredPrinterBluetooth(PairedPrinterAddress, "ZQ520"));
            handler.DiscoveryFinished();
        }
    }
}
