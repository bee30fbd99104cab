// The launcher's DEX cable (`dex FILE`): a vending machine's DEX port at the end of a USB serial cable. It plays the
// machine's side of a DEX/UCS session: it answers the handheld's first handshake (ENQ, its read request in a block with
// a CRC, EOT), opens the second with its own identification, then sends the file's audit as it is, in blocks of at most
// 245 bytes that each end in DLE ETB (more follow) or DLE ETX (the last) and a CRC, and ends with EOT once the last
// block is acknowledged. It never reads the audit.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Hardware.Usb;

namespace AndroidHost
{
    internal sealed class DexPort : UsbSerialPort
    {
        private const byte SOH = 0x01, STX = 0x02, ETX = 0x03, EOT = 0x04, ENQ = 0x05, DLE = 0x10, NAK = 0x15, ETB = 0x17;
        private const int BlockSize = 245;

        /// <summary>
        /// The response code (OK), the machine's communication ID and the DEX revision and level it answers with.
        /// </summary>
        private const string Identification = "009876543210R00L06";

        private enum State { Idle, Request, RequestEnd, ResponseAck, SessionAck, Audit }

        private readonly List<byte[]> blocks;
        private readonly List<byte> request = new List<byte>();
        private State state = State.Idle;
        private bool dle;
        private int next;

        public DexPort(byte[] audit)
        {
            blocks = Enumerable.Range(0, (audit.Length + BlockSize - 1) / BlockSize)
                .Select(i => audit.Skip(i * BlockSize).Take(BlockSize).ToArray()).ToList();
        }

        protected override void Received(byte[] data)
        {
            foreach (byte value in data)
                Take(value);
        }

        private void Take(byte value)
        {
            // The handheld's ENQ starts a session over, whatever was left of another.
            if (value == ENQ && state != State.Request)
            {
                state = State.Idle;
                dle = false;
            }
            switch (state)
            {
                case State.Idle:
                    if (value == ENQ)
                    {
                        request.Clear();
                        Send(DLE, (byte)'0');
                        state = State.Request;
                    }
                    break;
                case State.Request:
                    // DLE SOH, the handheld's communication ID, R(ead), revision and level, DLE ETX, the CRC.
                    request.Add(value);
                    int count = request.Count;
                    if (count > 5 && request[count - 4] == DLE && request[count - 3] == ETX)
                    {
                        var crc = Crc(request.Skip(2).Take(count - 6).Append(ETX));
                        bool good = request[0] == DLE && request[1] == SOH && request[count - 2] == (byte)crc && request[count - 1] == (byte)(crc >> 8);
                        if (good)
                            Send(DLE, (byte)'1');
                        else
                            Send(NAK);
                        state = good ? State.RequestEnd : State.Idle;
                    }
                    break;
                case State.RequestEnd:
                    if (value == EOT)
                    {
                        Send(ENQ);
                        state = State.ResponseAck;
                    }
                    break;
                default:
                    // The handheld acknowledges with DLE '0' or DLE '1'.
                    if (!dle)
                    {
                        dle = value == DLE;
                        return;
                    }
                    dle = false;
                    Acknowledged();
                    break;
            }
        }

        private void Acknowledged()
        {
            switch (state)
            {
                case State.ResponseAck:
                    SendBlock(SOH, Encoding.ASCII.GetBytes(Identification), ETX);
                    state = State.SessionAck;
                    break;
                case State.SessionAck:
                    Send(EOT, ENQ);
                    next = 0;
                    state = State.Audit;
                    break;
                case State.Audit:
                    if (next < blocks.Count)
                    {
                        SendBlock(STX, blocks[next], next == blocks.Count - 1 ? ETX : ETB);
                        next++;
                    }
                    else
                    {
                        Send(EOT);
                        state = State.Idle;
                    }
                    break;
            }
        }

        /// <summary>
        /// DLE, the start, the data with each DLE doubled, DLE, the end and the CRC (low byte first) of the data and the end.
        /// </summary>
        private void SendBlock(byte start, byte[] data, byte end)
        {
            var crc = Crc(data.Append(end));
            Send(new[] { DLE, start }.Concat(data.SelectMany(b => b == DLE ? new[] { DLE, DLE } : new[] { b }))
                .Concat(new[] { DLE, end, (byte)crc, (byte)(crc >> 8) }).ToArray());
        }

        /// <summary>
        /// DEX/UCS's CRC-16: polynomial 0xA001, least significant bit first, from zero.
        /// </summary>
        private static ushort Crc(IEnumerable<byte> data)
        {
            ushort crc = 0;
            foreach (byte b in data)
                for (int i = 0, value = b; i < 8; i++, value >>= 1)
                    crc = (ushort)(((crc ^ value) & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            return crc;
        }
    }
}
