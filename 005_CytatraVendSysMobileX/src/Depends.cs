/*
 * Hands out each platform service by asking DependencyService on every property read. Nothing is
 * stored in this class, so each read gets whatever the platform project registered.
 */
using Cytatra.VendSysMobileX.Interfaces;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX
{
    /// <summary>
    /// The platform services, as each platform project registers them with Xamarin.Forms'
    /// DependencyService. A service the platform doesn't register is null.
    /// </summary>
    public static class Depends
    {
        /// <summary>
        /// Get with no fetch target asks for the global instance, so repeated reads of one property
        /// give the same object once it exists.
        /// </summary>
        public static IAppInfo AppInfo => DependencyService.Get<IAppInfo>();

        public static IPreferences Preferences => DependencyService.Get<IPreferences>();

        public static ILocalFileService LocalFileService => DependencyService.Get<ILocalFileService>();

        public static IKeyboardListener KeyboardListener => DependencyService.Get<IKeyboardListener>();

        public static IBarcodeScanner BarcodeScanner => DependencyService.Get<IBarcodeScanner>();

        public static IToast Toast => DependencyService.Get<IToast>();

        public static ISoundProvider SoundProvider => DependencyService.Get<ISoundProvider>();

        public static IPrintService PrintService => DependencyService.Get<IPrintService>();

        public static ISerialCable SerialCable => DependencyService.Get<ISerialCable>();

        public static IBluetooth Bluetooth => DependencyService.Get<IBluetooth>();

        public static ICustomDialog CustomDialog => DependencyService.Get<ICustomDialog>();

        public static ISQLite SQLite => DependencyService.Get<ISQLite>();
    }
}
