/*
 * Drives a DEX/UCS audit read over Depends.SerialCable one byte at a time. ReadDexAsync checks the
 * cable, resets the counters and the token, and runs the blocking ReadDex on a worker thread.
 * ReadDex opens the port, runs both handshakes and the block loop through Send, Expect and
 * ReadBlock, and closes the port whatever happens. Every byte read or written checks the shared
 * cancellation token and updates the counters shown on the page. OnCaptureDexClicked puts the
 * result in the editor and, for the planogram builder, stores it in Session and completes its
 * task; otherwise Dispose completes that task with false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Dex;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Services;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// DEX capture over the serial cable with DEX/UCS: in a first handshake the handheld asks the
    /// machine for its audit, in a second the machine answers with its identification, then the
    /// machine sends the audit in blocks, each closed by DLE ETB (more follow) or DLE ETX (last)
    /// and a CRC. When the planogram builder asked for the read (Session.PlanogramBuilderDEXRead),
    /// a good capture is handed to it and the page closes.
    /// </summary>
    public class DexTestViewModel : ViewModel, IDisposable
    {
        /// <summary>
        /// DLE prefixes the control bytes inside blocks and the '0'/'1' acknowledgements; ENQ and
        /// EOT open and close each exchange.
        /// </summary>
        private const byte SOH = 0x01, STX = 0x02, ETX = 0x03, EOT = 0x04, ENQ = 0x05, DLE = 0x10, ETB = 0x17;

        private readonly ISerialCable serialCable = Depends.SerialCable;
        /// <summary>
        /// Replaced at the start of each read; CancelClicked cancels the one in use.
        /// </summary>
        private CancellationTokenSource cancel;
        private bool capturing;
        /// <summary>
        /// Changed on the worker thread; ShowByteCounts raises their change notices on the main
        /// thread.
        /// </summary>
        private int bytesSent;
        private int bytesReceived;
        private string _serialCableStatus;
        private string _status;
        private string _dexReportForEditor;

        public string TestDexCapture => "Test DEX Capture";
        public string ConnectBluetoothLabel => "Connect Bluetooth";
        public string BytesSentLabel => "Bytes sent:";
        public string BytesReceivedLabel => "Bytes received:";
        public string PreWriteDelayLabel => "Delay before each write";
        public string ReadTimeoutLabel => "Read timeout";
        public string Milliseconds => "ms";
        public string CaptureDex => "Capture DEX";
        public string Cancel => Strings.Cancel;

        public int PreWriteDelay { get; set; }
        /// <summary>
        /// Milliseconds, set on the cable and passed to every single-byte read.
        /// </summary>
        public int ReadTimeout { get; set; } = 2000;
        public bool DetailedLogging { get; set; }
        /// <summary>
        /// V1 asks for revision R00 level L06 in the first handshake, V2 for R01 level L01.
        /// </summary>
        public bool UseDexV1 { get; set; } = true;
        /// <summary>
        /// Only UseDexV2 is read when building the request; when it is false the V1 revision is
        /// asked for.
        /// </summary>
        public bool UseDexV2 { get; set; }

        public int BytesSent => bytesSent;
        public int BytesReceived => bytesReceived;
        public bool ConnectBluetoothEnabled => Depends.Bluetooth != null;
        /// <summary>
        /// Capture needs a cable implementation and no read in progress; whether a device is
        /// attached is checked only when the read starts.
        /// </summary>
        public bool CaptureDexEnabled => !capturing && serialCable != null;
        public bool CancelEnabled => capturing;

        public string SerialCableStatus
        {
            get => _serialCableStatus;
            set
            {
                _serialCableStatus = value;
                RaisePropertyChanged(nameof(SerialCableStatus));
            }
        }

        public string Status
        {
            get => _status;
            set
            {
                _status = value;
                RaisePropertyChanged(nameof(Status));
            }
        }

        public string DexReportForEditor
        {
            get => _dexReportForEditor;
            set
            {
                _dexReportForEditor = value;
                RaisePropertyChanged(nameof(DexReportForEditor));
            }
        }

        public ICommand ConnectBluetoothClicked { get; }
        public ICommand CaptureDexClicked { get; }
        public ICommand CancelClicked { get; }
        public ICommand ExitClicked { get; }

        public DexTestViewModel(IMessageBoxService msgBoxService)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"DexTestViewModel: Function: {Utility.GetMethodName()}");
            ConnectBluetoothClicked = new Command(async () => await OnConnectBluetoothClicked());
            CaptureDexClicked = new Command(async () => await OnCaptureDexClicked());
            // Cancels the token of the current read; before the first read there is no token and
            // the click does nothing.
            CancelClicked = new Command(() => cancel?.Cancel());
            ExitClicked = new Command(async () => await Nav.PopAsync(true));

            // Unhooked again in Dispose so the cable's events no longer reference this view model.
            if (serialCable != null)
            {
                serialCable.UsbAttached += SerialCable_UsbAttached;
                serialCable.UsbDetached += SerialCable_UsbDetached;
            }
            UpdateSerialCableStatus();
        }

        /// <summary>
        /// Stops a capture and lets go of the cable's events. Leaving the page without a capture
        /// ends the planogram builder's wait with no audit.
        /// </summary>
        public void Dispose()
        {
            Utility.SaveMethodName($"DexTestViewModel: Function: {Utility.GetMethodName()}");
            cancel?.Cancel();
            if (serialCable != null)
            {
                serialCable.UsbAttached -= SerialCable_UsbAttached;
                serialCable.UsbDetached -= SerialCable_UsbDetached;
            }
            // If a capture already completed the task with true, this call changes nothing.
            Session.PlanogramBuilderDexReadTask?.TrySetResult(false);
        }

        /// <summary>
        /// The status update is queued to the main thread, where its property change is raised.
        /// </summary>
        private void SerialCable_UsbAttached(UsbSerialDevice device) => Device.BeginInvokeOnMainThread(UpdateSerialCableStatus);

        private void SerialCable_UsbDetached() => Device.BeginInvokeOnMainThread(UpdateSerialCableStatus);

        private void UpdateSerialCableStatus()
        {
            // A missing implementation, a missing device and an attached device give the three
            // texts; the product name is preferred over the device name.
            SerialCableStatus = serialCable == null ? "No serial cable support"
                : serialCable.Device == null ? "No serial cable attached"
                : $"Serial cable: {serialCable.Device.ProductName ?? serialCable.Device.DeviceName}";
            RaisePropertyChanged(nameof(CaptureDexEnabled));
        }

        private async Task OnConnectBluetoothClicked()
        {
            Utility.SaveMethodName($"DexTestViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                await Depends.Bluetooth.ConnectAsync("1234", false);
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnConnectBluetoothClicked));
            }
        }

        /// <summary>
        /// Reads the DEX audit of the machine on the cable attached now; the service screen reads a
        /// machine's DEX this way too.
        /// </summary>
        public async Task<string> ReadDexAsync()
        {
            Utility.SaveMethodName($"DexTestViewModel: Function: {Utility.GetMethodName()}");
            // The device list is refreshed first so a cable plugged in since the page opened
            // counts as connected.
            if (serialCable != null)
                await serialCable.RefreshDevicesAsync();
            if (serialCable == null || !serialCable.IsConnected)
                throw new InvalidOperationException(serialCable == null ? "No serial cable support" : "No serial cable attached");
            // A new token and zeroed counters for this read; capturing stays set until the finally
            // clears it, whether the read succeeds, fails or is cancelled.
            cancel = new CancellationTokenSource();
            bytesSent = 0;
            bytesReceived = 0;
            SetCapturing(true);
            try
            {
                // ReadDex blocks on each byte, so it runs off the UI thread; its exceptions
                // surface from this await.
                return await Task.Run(ReadDex);
            }
            finally
            {
                SetCapturing(false);
            }
        }

        private async Task OnCaptureDexClicked()
        {
            Utility.SaveMethodName($"DexTestViewModel: Function: {Utility.GetMethodName()}");
            DexReportForEditor = string.Empty;
            Status = "Reading DEX...";
            try
            {
                var report = await ReadDexAsync();
                DexReportForEditor = report;
                // The report is parsed into a DEXAudit only to count its selections; a parse error
                // lands in the general catch like a read error.
                Status = $"DEX read: {new DEXAudit(report).VendMeters.Count} selections";

                if (Session.PlanogramBuilderDEXRead)
                {
                    // The audit text is stored before the task completes so the awaiting builder
                    // finds it in Session.
                    Session.PlanogramBuilderDEXAudit = report;
                    Session.PlanogramBuilderDexReadTask?.TrySetResult(true);
                    await Nav.PopAsync(true);
                }
            }
            catch (OperationCanceledException)
            {
                // The token check raises OperationCanceledException after Cancel, which is shown
                // as a status without going to the error handler.
                Status = "DEX read cancelled";
            }
            catch (Exception ex)
            {
                Status = "DEX read failed: " + ex.Message;
                HandleException(ex, nameof(OnCaptureDexClicked));
            }
        }

        private void SetCapturing(bool value)
        {
            capturing = value;
            // Both buttons depend on capturing, so both are re-evaluated; the counts are refreshed
            // too, so the zeroed values show when a read starts.
            RaisePropertyChanged(nameof(CaptureDexEnabled));
            RaisePropertyChanged(nameof(CancelEnabled));
            ShowByteCounts();
        }

        private void ShowByteCounts()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                RaisePropertyChanged(nameof(BytesSent));
                RaisePropertyChanged(nameof(BytesReceived));
            });
        }

        private string ReadDex()
        {
            // The port is opened on the worker thread and closed in the finally below, even when a
            // check throws.
            serialCable.ReadTimeout = ReadTimeout;
            serialCable.Open();
            try
            {
                // First handshake: read request (R) with this handheld's communication ID.
                Send(ENQ);
                // The machine acknowledges the ENQ with DLE '0'.
                Expect(DLE, (byte)'0');
                string request = "1234567890R" + (UseDexV2 ? "R01L01" : "R00L06");
                // The CRC covers the request text and the closing ETX, not the DLE SOH that opens
                // the block.
                ushort crc = CRC16_DEX.CRC(request + (char)ETX);
                var block = new List<byte> { DLE, SOH };
                block.AddRange(Encoding.ASCII.GetBytes(request));
                // The CRC is sent low byte first: a CRC of 0x1234 goes out as 0x34 then 0x12.
                block.AddRange(new[] { DLE, ETX, (byte)crc, (byte)(crc >> 8) });
                Send(block.ToArray());
                // DLE '1' acknowledges the request block; EOT then ends the first handshake.
                Expect(DLE, (byte)'1');
                Send(EOT);

                // Second handshake: the machine's response code and identification.
                Expect(ENQ);
                Send(DLE, (byte)'0');
                // The identification block is checked for its start, end and CRC, but its text is
                // not kept.
                ReadBlock(out _);
                Send(DLE, (byte)'1');
                Expect(EOT);

                // The audit, acknowledged block by block with DLE '1' and DLE '0' in turn.
                var report = new StringBuilder();
                Expect(ENQ);
                byte ack = (byte)'0';
                // The ENQ that opens the audit is answered with DLE '0' before any block arrives.
                Send(DLE, ack);
                byte end;
                do
                {
                    report.Append(ReadBlock(out end));
                    // Acknowledgements alternate after each block: the first block is answered
                    // with DLE '1', the second with DLE '0' and the third with DLE '1' again.
                    ack = ack == '0' ? (byte)'1' : (byte)'0';
                    Send(DLE, ack);
                }
                while (end != ETX);
                Expect(EOT);
                return report.ToString();
            }
            finally
            {
                serialCable.Close();
            }
        }

        /// <summary>
        /// Reads DLE SOH or DLE STX, the data up to DLE ETX or DLE ETB (a doubled DLE is one data
        /// DLE) and the CRC, low byte first, over the data and the closing ETX or ETB.
        /// </summary>
        private string ReadBlock(out byte end)
        {
            Expect(DLE);
            byte start = Read();
            // Both SOH and STX are accepted as the byte after the opening DLE.
            if (start != SOH && start != STX)
                throw new InvalidDataException($"Expected the start of a block, got {start:X2}");

            var data = new StringBuilder();
            while (true)
            {
                byte value = Read();
                if (value == DLE)
                {
                    // After a DLE, ETX or ETB ends the data; any other byte, including a second
                    // DLE, is appended on its own and the preceding DLE is dropped.
                    value = Read();
                    if (value == ETX || value == ETB)
                    {
                        end = value;
                        break;
                    }
                }
                data.Append((char)value);
            }

            byte low = Read();
            byte high = Read();
            // The two bytes are joined low byte first, so 0x34 then 0x12 gives 0x1234, and
            // compared with the CRC of the data plus the end byte.
            if ((ushort)(low | high << 8) != CRC16_DEX.CRC(data.ToString() + (char)end))
                throw new InvalidDataException("The block's CRC doesn't match its data");
            return data.ToString();
        }

        private byte Read()
        {
            // A cancel is seen here or in Send; a byte already being waited for is still awaited
            // until it arrives or the timeout passes.
            cancel.Token.ThrowIfCancellationRequested();
            // ReadByte returning false within ReadTimeout ends the whole read with a
            // TimeoutException.
            if (!serialCable.ReadByte(out byte value, ReadTimeout))
                throw new TimeoutException("No answer from the machine");
            bytesReceived++;
            if (DetailedLogging)
                DebugInfo.WriteInfoLine($"DEX received {value:X2}", true);
            return value;
        }

        /// <summary>
        /// Each expected byte is read in order, and the first mismatch throws with both values in
        /// hex.
        /// </summary>
        private void Expect(params byte[] expected)
        {
            foreach (byte wanted in expected)
            {
                byte value = Read();
                if (value != wanted)
                    throw new InvalidDataException($"Expected {wanted:X2}, got {value:X2}");
            }
        }

        private void Send(params byte[] data)
        {
            cancel.Token.ThrowIfCancellationRequested();
            if (PreWriteDelay > 0)
                Thread.Sleep(PreWriteDelay);
            serialCable.Write(data);
            // Counted after the write, then announced on the main thread.
            bytesSent += data.Length;
            ShowByteCounts();
            if (DetailedLogging)
                DebugInfo.WriteInfoLine("DEX sent " + BitConverter.ToString(data), true);
        }
    }
}
