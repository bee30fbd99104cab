/*
 * Drives the first attached USB device as a serial port through Android's USB host API.
 * RefreshDevicesAsync picks the device and raises UsbAttached. Open claims the interface with bulk
 * in and out endpoints, then sends the line coding and the DTR/RTS state. Writes go straight out,
 * while reads come from a byte queue that Fill tops up one packet at a time; Close drops the
 * connection and any unread bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Hardware.Usb;
using Cytatra.VendSysMobileX.Droid.DependencyServices;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Xamarin.Forms;

[assembly: Dependency(typeof(SerialCable_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    /// <summary>
    /// The USB serial cable (the DEX port), spoken to as a CDC serial device at 9600 baud, 8N1. Device is the first
    /// USB device attached; MainActivity refreshes it on resume and after a detach, through Instance, the one that
    /// DependencyService made.
    /// </summary>
    public class SerialCable_Droid : ISerialCable
    {
        private const int SetLineCoding = 0x20;
        private const int SetControlLineState = 0x22;
        private const UsbAddressing ClassRequestToInterface = (UsbAddressing)0x21;

        /// <summary>
        /// Set by each constructor call, so it points at the most recently built instance.
        /// </summary>
        public static SerialCable_Droid Instance { get; private set; }

        public event Action<UsbSerialDevice> UsbAttached;
        public event Action UsbDetached;

        private UsbDevice usbDevice;
        private UsbDeviceConnection connection;
        private UsbEndpoint readEndpoint;
        private UsbEndpoint writeEndpoint;
        private readonly Queue<byte> received = new Queue<byte>();
        /// <summary>
        /// DTR and RTS are kept while closed and sent by Open; while open, setting either one sends
        /// both at once.
        /// </summary>
        private bool dtr;
        private bool rts;

        public SerialCable_Droid()
        {
            Instance = this;
        }

        public UsbSerialDevice Device { get; private set; }

        public bool IsConnected => Device != null;

        public string PortNumber => Device?.PortNumber.ToString();

        public bool DTR
        {
            get => dtr;
            set { dtr = value; SetControlLines(); }
        }

        public bool RTS
        {
            get => rts;
            set { rts = value; SetControlLines(); }
        }

        public int BytesAvailableToRead
        {
            get
            {
                // Polls the port with a 1 ms read, so the count adds any bytes that just arrived
                // to those already queued.
                Fill(1);
                return received.Count;
            }
        }

        public bool IsOpen => connection != null;

        /// <summary>
        /// Milliseconds; also the timeout for writes and control transfers.
        /// </summary>
        public int ReadTimeout { get; set; } = 1000;

        public Task ResumedAsync() => RefreshDevicesAsync();

        /// <summary>
        /// The port is closed while the app is in the background; the next Open reopens it.
        /// </summary>
        public void Paused() => Close();

        public void RaiseUsbDetached()
        {
            // Closing first means UsbDetached listeners see IsOpen false; Device is left as it
            // was, so IsConnected stays true until the next refresh.
            Close();
            UsbDetached?.Invoke();
        }

        public Task RefreshDevicesAsync()
        {
            // Only the first device in the USB manager's list is used, and UsbAttached fires again
            // on every refresh that finds one, including each resume.
            usbDevice = MainActivity.UsbManager.DeviceList.Values.FirstOrDefault();
            Device = usbDevice == null ? null : new UsbSerialDevice { DeviceName = usbDevice.DeviceName, ManufacturerName = usbDevice.ManufacturerName, ProductName = usbDevice.ProductName };
            DebugInfo.WriteInfoLine($"Serial cable: {Device?.DeviceName ?? "none"}");
            if (Device != null)
                UsbAttached?.Invoke(Device);
            return Task.CompletedTask;
        }

        public void Open()
        {
            if (usbDevice == null)
                throw new InvalidOperationException("No serial cable attached");

            // The loop below stops once a write endpoint is set and relies on Close having cleared
            // it; an interface is claimed only if it has a bulk In endpoint, forcibly taking it
            // from any kernel driver.
            connection = MainActivity.UsbManager.OpenDevice(usbDevice);
            // The data interface is the one with a pair of bulk endpoints.
            for (int i = 0; i < usbDevice.InterfaceCount && writeEndpoint == null; i++)
            {
                var usbInterface = usbDevice.GetInterface(i);
                var bulk = Enumerable.Range(0, usbInterface.EndpointCount).Select(usbInterface.GetEndpoint).Where(e => e.Type == UsbAddressing.XferBulk).ToList();
                readEndpoint = bulk.FirstOrDefault(e => e.Direction == UsbAddressing.In);
                if (readEndpoint != null && connection.ClaimInterface(usbInterface, true))
                    writeEndpoint = bulk.FirstOrDefault(e => e.Direction == UsbAddressing.Out);
            }
            connection.ControlTransfer(ClassRequestToInterface, SetLineCoding, 0, 0, new byte[] { 0x80, 0x25, 0, 0, 0, 0, 8 }, 7, ReadTimeout);
            SetControlLines();
        }

        public void Close()
        {
            connection?.Close();
            connection = null;
            readEndpoint = writeEndpoint = null;
            // Unread bytes are dropped so they cannot turn up in the next session.
            received.Clear();
        }

        /// <summary>
        /// Returns the number of bytes sent, or a negative value when the transfer fails or times
        /// out.
        /// </summary>
        public int Write(byte[] data) => connection.BulkTransfer(writeEndpoint, data, data.Length, ReadTimeout);

        public void Write(byte character) => Write(new[] { character });

        public void WriteString(string data) => Write(System.Text.Encoding.ASCII.GetBytes(data));

        public bool ReadByte(out byte response) => ReadByte(out response, ReadTimeout);

        public bool ReadByte(out byte response, int timeoutMilliseconds)
        {
            // USB is read only when the queue is empty: a 5-byte packet serves this call and the
            // next four without a transfer.
            if (received.Count == 0)
                Fill(timeoutMilliseconds);
            bool read = received.Count > 0;
            response = read ? received.Dequeue() : (byte)0;
            return read;
        }

        private void Fill(int timeoutMilliseconds)
        {
            var buffer = new byte[readEndpoint.MaxPacketSize];
            // BulkTransfer gives a negative count on timeout, so the loop adds nothing and
            // ReadByte returns false with 0.
            int count = connection.BulkTransfer(readEndpoint, buffer, buffer.Length, timeoutMilliseconds);
            for (int i = 0; i < count; i++)
                received.Enqueue(buffer[i]);
        }

        private void SetControlLines()
        {
            // DTR is bit 0 and RTS bit 1: DTR on and RTS off sends 1, both on send 3.
            connection?.ControlTransfer(ClassRequestToInterface, SetControlLineState, (dtr ? 1 : 0) | (rts ? 2 : 0), 0, null, 0, ReadTimeout);
        }
    }
}
