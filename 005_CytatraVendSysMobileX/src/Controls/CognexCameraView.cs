using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// Shows the Cognex reader's camera preview. The platform drives the reader: it handles
    /// OnToggleScanning, OnSelectDevice and ListResultIndexChanged, and reports back through
    /// OnResultReceived and OnConnectionStateChanged.
    /// </summary>
    public class CognexCameraView : View
    {
        public ScanningDevice SelectedDevice { get; set; }

        public event EventHandler<List<ScannedResult>> ResultReceived;
        public event EventHandler<string> ConnectionStateChanged;
        public event EventHandler OnToggleScanning;
        public event EventHandler OnSelectDevice;
        public event EventHandler<int> ListResultIndexChanged;

        /// <summary>
        /// Starts scanning, or stops a scan in progress.
        /// </summary>
        public void ToggleScanning()
        {
            OnToggleScanning?.Invoke(this, EventArgs.Empty);
        }

        public void OnResultReceived(List<ScannedResult> results)
        {
            ResultReceived?.Invoke(this, results);
        }

        public void OnConnectionStateChanged(string state)
        {
            ConnectionStateChanged?.Invoke(this, state);
        }
    }
}
