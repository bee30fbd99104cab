using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Cytatra.VendSysMobileX.Droid.DependencyServices;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Xamarin.Forms;

[assembly: Dependency(typeof(BluetoothSpp_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    /// <summary>
    /// A Bluetooth serial (SPP) link to a paired device, found by its name. Without a Bluetooth
    /// adapter, or with no such device paired, there is nothing to connect to and no link is made.
    /// </summary>
    public class BluetoothSpp_Droid : IBluetooth
    {
        private static readonly Java.Util.UUID SppUuid = Java.Util.UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");

        private static Activity activity;
        private BluetoothSocket socket;

        /// <summary>
        /// Must be called before ConnectAsync, which gets the Bluetooth service from the activity.
        /// </summary>
        public static void SetActivity(Activity activity)
        {
            BluetoothSpp_Droid.activity = activity;
        }

        public async Task ConnectAsync(string deviceName, bool secure)
        {
            var adapter = ((BluetoothManager)activity.GetSystemService(Context.BluetoothService)).Adapter;
            var device = adapter?.BondedDevices.FirstOrDefault(d => d.Name == deviceName);
            if (device == null)
            {
                DebugInfo.WriteInfoLine($"Bluetooth: {(adapter == null ? "this device has no adapter" : $"no paired device named {deviceName}")}");
                return;
            }

            socket?.Close();
            socket = secure ? device.CreateRfcommSocketToServiceRecord(SppUuid) : device.CreateInsecureRfcommSocketToServiceRecord(SppUuid);
            await socket.ConnectAsync();
        }
    }
}
