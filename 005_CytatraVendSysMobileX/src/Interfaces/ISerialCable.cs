/*
 * Declares a USB serial link. Events report a UsbSerialDevice attaching or detaching, and
 * RefreshDevicesAsync rescans for devices. Open, Close, Write and ReadByte move raw bytes, and DTR
 * and RTS expose the control lines. One ReadByte overload takes its own timeout in place of
 * ReadTimeout.
 */
using System;
using System.Threading.Tasks;

namespace Cytatra.VendSysMobileX.Interfaces
{
    public interface ISerialCable
    {
        event Action<UsbSerialDevice> UsbAttached;
        event Action UsbDetached;

        UsbSerialDevice Device { get; }
        bool IsConnected { get; }

        Task RefreshDevicesAsync();

        string PortNumber { get; }

        bool DTR { get; set; }
        bool RTS { get; set; }
        int BytesAvailableToRead { get; }
        bool IsOpen { get; }
        int ReadTimeout { get; set; }

        void Open();

        void Close();

        int Write(byte[] data);

        void Write(byte character);

        void WriteString(string data);

        bool ReadByte(out byte response);

        bool ReadByte(out byte response, int timeoutMilliseconds);
    }
}
