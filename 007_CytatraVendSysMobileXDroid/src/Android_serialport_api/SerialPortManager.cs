using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Android_serialport_api
{
    /// <summary>
    /// Told of each barcode a serial scanner reads.
    /// </summary>
    public interface IBarcodeEvent
    {
        void ReceiveData(string barcode);
    }

    /// <summary>
    /// A scanner on a serial port (a tty the device has set up at its baud rate): each line it sends is a barcode,
    /// passed to every listener from the reading thread.
    /// </summary>
    public class SerialPortManager
    {
        private readonly List<IBarcodeEvent> listeners = new List<IBarcodeEvent>();
        private FileStream port;

        public void AddBarcodeEventListener(IBarcodeEvent listener)
        {
            listeners.Add(listener);
        }

        public void OpenPort(string portName, int baudRate)
        {
            port = new FileStream(portName, FileMode.Open, FileAccess.Read);
            var reader = new StreamReader(port);
            new Thread(() =>
            {
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        listeners.ForEach(l => l.ReceiveData(line.Trim()));
                }
                catch (System.Exception)
                {
                    // ClosePort ends the reading.
                }
            }) { IsBackground = true }.Start();
        }

        public void ClosePort()
        {
            port?.Dispose();
            port = null;
        }
    }
}
