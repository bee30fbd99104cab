using System;
using Android.Content;
using Cytatra.VendSysMobileX.Droid.DependencyServices;

namespace Cytatra.VendSysMobileX.Droid.Helpers
{
    /// <summary>
    /// Receives the scans that Zebra's DataWedge broadcasts through the intent output of the profile
    /// BarcodeScanner_Droid creates.
    /// </summary>
    public class DataWedgeReceiver : BroadcastReceiver
    {
        public static string IntentAction => BarcodeScanner_Droid.IntentAction;
        public static string IntentCategory => BarcodeScanner_Droid.IntentCategory;

        private const string DATA_STRING_TAG = "com.motorolasolutions.emdk.datawedge.data_string";

        public event EventHandler<StatusEventArgs> scanDataReceived;

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action == IntentAction)
            {
                scanDataReceived?.Invoke(this, new StatusEventArgs(intent.GetStringExtra(DATA_STRING_TAG)));
            }
        }
    }

    /// <summary>
    /// A scan's data, as DataWedge gives it.
    /// </summary>
    public class StatusEventArgs : EventArgs
    {
        public StatusEventArgs(string data)
        {
            Data = data;
        }

        public string Data { get; }
    }
}
