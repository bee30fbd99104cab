/*
 * Wires a barcode scanner that needs a key press to a keyboard listener. Init stores the scanner
 * in a static field, then subscribes a key handler that starts a scan when scan code 60 arrives.
 * The field is set before the subscription, so the handler never sees it unset.
 */
using Cytatra.VendSysMobileX.Interfaces;

namespace Cytatra.VendSysMobileX.Helpers
{
    public static class CyridexHelper
    {
        private static IBarcodeScanner scanner;

        public static void Init(IBarcodeScanner scanner, IKeyboardListener keyListener)
        {
            Utility.SaveMethodName($"CyridexHelper: Function: {Utility.GetMethodName(nameof(Init))}");
            // Both arguments must be non-null and the scanner must report ScanRequiresKeyPress;
            // otherwise nothing is stored or subscribed, and the case is only logged.
            if (scanner != null && keyListener != null && scanner.ScanRequiresKeyPress)
            {
                // Qualified with the class name because the parameter of the same name shadows the
                // static field.
                CyridexHelper.scanner = scanner;
                keyListener.OnKeyDown += KeyboardListener_OnKeyDown;
            }
            else
            {
                DebugInfo.WriteInfoLine("Not using a key-enabled barcode scanner or the Android keyboard listener is not initialized", true);
            }
        }

        private static void KeyboardListener_OnKeyDown(object sender, KeyDownEventArgs e)
        {
            Utility.SaveMethodName($"CyridexHelper: Function: {Utility.GetMethodName(nameof(KeyboardListener_OnKeyDown))}");
            switch (e.ScanCode)
            {
                case 60:
                    DebugInfo.WriteInfoLine($"CyridexHelper starting barcode scan (Key {e.ScanCode} pressed)", true);
                    scanner.Scan();
                    break;
                default:
                    DebugInfo.WriteInfoLine($"CyridexHelper ignoring key press {e.ScanCode}", true);
                    break;
            }
        }
    }
}
