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
        private const string LABEL_TYPE_TAG = "com.motorolasolutions.emdk.datawedge.label_type";

        public event EventHandler<StatusEventArgs> scanDataReceived;

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action == IntentAction)
            {
                scanDataReceived?.Invoke(this, new StatusEventArgs(intent.GetStringExtra(DATA_STRING_TAG), intent.GetStringExtra(LABEL_TYPE_TAG)));
            }
        }
    }

    /// <summary>
    /// A scan's data and the symbology it was read in (DataWedge's label type), as DataWedge gives them.
    /// </summary>
    public class StatusEventArgs : EventArgs
    {
        public StatusEventArgs(string data, string labelType)
        {
            Data = data;
            LabelType = labelType;
        }

        public string Data { get; }

        public string LabelType { get; }
    }
}
