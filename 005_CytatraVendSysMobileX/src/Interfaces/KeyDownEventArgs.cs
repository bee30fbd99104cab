/*
 * Event data holding a key's scan code, which is fixed once the event is created.
 */
using System;

namespace Cytatra.VendSysMobileX.Interfaces
{
    public class KeyDownEventArgs : EventArgs
    {
        public int ScanCode { get; private set; }

        public KeyDownEventArgs(int scanCode)
        {
            ScanCode = scanCode;
        }
    }
}
