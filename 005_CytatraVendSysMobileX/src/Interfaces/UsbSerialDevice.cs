/*
 * A plain description of a USB serial device: its names and its port number.
 */
namespace Cytatra.VendSysMobileX.Interfaces
{
    public class UsbSerialDevice
    {
        public string DeviceName { get; set; }
        public string ManufacturerName { get; set; }
        public string ProductName { get; set; }
        public int PortNumber { get; set; }
    }
}
