/*
 * Hooks a key listener for barcode scanners that need a key press, and logs each key-down event
 * without acting on it.
 */
using Cytatra.VendSysMobileX.Interfaces;

namespace Cytatra.VendSysMobileX.Helpers
{
    public static class CipherHelper
    {
        private static IBarcodeScanner scanner;

        public static void Init(IBarcodeScanner scanner, IKeyboardListener keyListener)
        {
            Utility.SaveMethodName($"CipherHelper: Function: {Utility.GetMethodName()}");

            // The handler is subscribed only when both arguments are non-null and the scanner
            // needs a key press; calling Init twice subscribes twice.
            if (scanner != null && keyListener != null && scanner.ScanRequiresKeyPress)
            {
                CipherHelper.scanner = scanner;
                keyListener.OnKeyDown += KeyboardListener_OnKeyDown;
            }
            else
                DebugInfo.WriteInfoLine("Not using a key-enabled barcode scanner or the Android keyboard listener is not initialized", true);
        }

        private static void KeyboardListener_OnKeyDown(object sender, KeyDownEventArgs e)
        {
            Utility.SaveMethodName($"CipherHelper: Function: {Utility.GetMethodName()}");

            DebugInfo.WriteInfoLine($"CyridexHelper ignoring key press {e.ScanCode}", true);
        }
    }
}
