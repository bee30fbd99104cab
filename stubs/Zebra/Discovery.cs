// Stand-in for the Zebra Link-OS SDK's Connection, DiscoveredPrinter and DiscoveryHandler (Zebra.Sdk):
// the types 005's printer code names. A Connection (made by the platform's IZebraConnectionManager) is
// opened, written to and closed; a DiscoveryHandler is given the printers a search finds, then told
// the search is over.
namespace Zebra.Sdk.Comm
{
    public interface Connection
    {
        void Open();
        void Write(byte[] data);
        void Close();
    }
}

namespace Zebra.Sdk.Printer.Discovery
{
    public class DiscoveredPrinter
    {
        public DiscoveredPrinter(string address) { Address = address; }

        public string Address { get; }
    }

    public interface DiscoveryHandler
    {
        void FoundPrinter(DiscoveredPrinter printer);
        void DiscoveryFinished();
    }
}
