/*
 * Provides the Android IBarcodeScanner by choosing one input backend from the lower-cased device
 * ID in the constructor: a serial port manager, a Cipher ReaderManager, a DataWedge broadcast
 * receiver, or a bonded Bluetooth device whose keystrokes arrive through KeyboardListener_Droid. A
 * StBarcodeScanner instance is picked up later in Open. Callers construct the object, call Open,
 * then call Scan or wait for events, and finally call Close. Every backend ends in the
 * BarcodeScanned event. The Bluetooth path reads a static permission flag that only the static
 * OnRequestPermissionsResult sets.
 */
using Android_serialport_api;
using Android;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Com.Talvavel.Barcode;
using Cytatra.VendSysMobileX.Droid;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Droid.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using System;
using System.Linq;
using Xamarin.Forms;
using Java.Lang;
using AndroidX.Core.Content;
using AndroidX.Core.App;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using System.Text.RegularExpressions;

[assembly: Xamarin.Forms.Dependency(typeof(Cytatra.VendSysMobileX.Droid.DependencyServices.BarcodeScanner_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    public class BarcodeScanner_Droid : Java.Lang.Object, IBarcodeScanner, IBarcodeEvent
    {
        /// <summary>
        /// These lower-case substrings are matched against the lower-cased device ID in the
        /// constructor to choose a backend.
        /// </summary>
        const string M698 = "m698";
        const string NAND = "n-";
        const string CIPHER = "cipher";
        /// <summary>
        /// This request code is passed to RequestPermissions and checked in
        /// OnRequestPermissionsResult to recognise the Bluetooth connect reply.
        /// </summary>
        public static readonly int REQUEST_BARCODE_PERMISSION_CODE = 12323;
        /// <summary>
        /// Every DataWedge command in this class is sent as a broadcast with this one action,
        /// carrying either the create-profile extra or the set-config extra.
        /// </summary>
        static string ACTION_DATAWEDGE_FROM_6_2 = "com.symbol.datawedge.api.ACTION";
        static string EXTRA_CREATE_PROFILE = "com.symbol.datawedge.api.CREATE_PROFILE";
        static string EXTRA_SET_CONFIG = "com.symbol.datawedge.api.SET_CONFIG";
        /// <summary>
        /// CreateProfile, SetConfig, EnableProfile and DisableProfile all use this name, so they
        /// all act on the same DataWedge profile.
        /// </summary>
        static string EXTRA_PROFILE_NAME = "Inventory DEMO";
        static string SOURCE_TAG = "com.motorolasolutions.emdk.datawedge.source";
        static string LABEL_TYPE_TAG = "com.motorolasolutions.emdk.datawedge.label_type";
        static string DATA_STRING_TAG = "com.motorolasolutions.emdk.datawedge.data_string";
        private BluetoothDevice _socketDevice;
        /// <summary>
        /// Null before a reply or while waiting for one, and true or false once
        /// OnRequestPermissionsResult has seen the reply. It is static so the static result
        /// callback can reach the instance waiting in the SocketDevice getter.
        /// </summary>
        private static bool? BluetoothPermissionGranted { get; set; }
        /// <summary>
        /// The permission dialog is requested at most once per instance. After that, a missing
        /// permission just leaves the device null.
        /// </summary>
        private bool _socketDeviceBlutoothPermissionRequested = false;
        public event BarcodeScannedEventHandler BarcodeScanned;
        public event Action<System.Exception> BarcodeError;
        public event BarcodeDeviceConnectionChanged BarcodeConnectionChanged;
        public event System.EventHandler<StatusEventArgs> OnScanDataCollected;
        /// <summary>
        /// Finds the bonded Bluetooth scanner lazily. On major version 12 and above, a lookup needs
        /// BLUETOOTH_CONNECT: if the permission is held, the lookup runs at once; if not, the
        /// permission is requested once and the lookup runs on a true reply. Below 12, the lookup
        /// runs directly. Each read repeats the attempt while no device is set, and errors are
        /// logged and yield null.
        /// </summary>
        private BluetoothDevice SocketDevice
        {
            get
            {
                try
                {
                    Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteInfoLine($"{Xamarin.Essentials.DeviceInfo.Version.Major}", true);
                    if (_socketDevice == null && Xamarin.Essentials.DeviceInfo.Version.Major >= 12)
                    {
                        // A grant recorded by an earlier request lets a later read look up the
                        // device before the permission is checked again.
                        if (BluetoothPermissionGranted == true)
                        {
                            SetSocketDevice();
                        }
                        if (_socketDevice != null)
                        {
                            return _socketDevice;
                        }
                        if (ContextCompat.CheckSelfPermission(Android.App.Application.Context, Manifest.Permission.BluetoothConnect) != Permission.Granted)
                        {
                            if (!_socketDeviceBlutoothPermissionRequested)
                            {
                                ActivityCompat.RequestPermissions(MainActivity.Instance, new string[] { Manifest.Permission.BluetoothConnect }, REQUEST_BARCODE_PERMISSION_CODE);
                                _socketDeviceBlutoothPermissionRequested = true;

                                // Cleared so the wait below waits for this request's reply and not
                                // an earlier one.
                                BluetoothPermissionGranted = null;
                                // Off the main thread, blocks the calling thread until the result
                                // arrives or 10 seconds pass. After a timeout the value is still
                                // null, so no lookup follows.
                                if (!Xamarin.Essentials.MainThread.IsMainThread)
                                Task.Run(() =>
                                {
                                    DateTime initialTime = DateTime.Now;
                                    while (!BluetoothPermissionGranted.HasValue)  //wait up to 10 seconds
                                    {
                                        if ((DateTime.Now - initialTime).TotalSeconds >= 10)
                                        {
                                            break;
                                        }
                                    }
                                }).Wait();
                                // On the main thread there is no wait, so the flag is normally
                                // still null here. The grant is then picked up by the first check
                                // of this block on a later read.
                                if (BluetoothPermissionGranted == true)
                                {
                                    SetSocketDevice();
                                }
                            }
                        }
                        else
                        {
                            SetSocketDevice();
                        }
                    }
                    else if (_socketDevice == null && Xamarin.Essentials.DeviceInfo.Version.Major < 12)
                    {
                        SetSocketDevice();
                    }
                }
                catch (System.Exception ex)
                {
                    Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteErrorLine("BarcodeScanner_Droid SocketDevice error: " + ex.ToString());
                }
                return _socketDevice;
            }
            set => _socketDevice = value;
        }

        /// <summary>
        /// Records the BLUETOOTH_CONNECT outcome for the SocketDevice getter. A reply with another
        /// request code, with null arrays, or without that permission leaves the flag unchanged, so
        /// a waiting getter runs until its timeout. The permission's own index is used because one
        /// reply can carry several permissions. For example, permissions [A, BLUETOOTH_CONNECT]
        /// with results [Granted, Denied] set the flag to false.
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if (requestCode == REQUEST_BARCODE_PERMISSION_CODE && permissions != null && grantResults != null)
            {
                // Check if BLUETOOTH_CONNECT is in the request and its granted
                if (permissions.Any(p => p == Manifest.Permission.BluetoothConnect))
                {
                    var index = -1;
                    for (int i = 0; i < permissions.Length; i++)
                    {
                        if (permissions[i] == Manifest.Permission.BluetoothConnect)
                        {
                            index = i;
                            break;
                        }
                    }
                    if (index >= 0)
                    {

                        // If the results array is too short to reach that index, the reply counts
                        // as not granted.
                        BluetoothPermissionGranted = grantResults.Length > index && grantResults[index] == Permission.Granted;
                    }
                }
            }
        }
        public BarcodeScanner_Droid()
        {
            // An AppInfo_Droid is created here only to read the build-derived ID.
            var deviceId = new AppInfo_Droid().DeviceID;
            Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteInfoLine("Device ID is " + deviceId, true);
            // Check order decides ties. An ID containing both "n-" and "cipher" uses the serial
            // port. "zebra" is only tested when no Cyridex instance exists.
            if (deviceId.ToLower().Contains(M698) || deviceId.ToLower().Contains(NAND))
            {
                serialPortManager = new SerialPortManager();
                serialPortManager.AddBarcodeEventListener(this);
                // Only stored here; Open passes it to OpenPort.
                portName = "/dev/ttyHSL1";
            }
            else if (deviceId.ToLower().Contains(CIPHER))
            {
                // A Cipher reader set here makes Open register the broadcast receiver, and Open
                // initialises the reader again.
                cipherReader = ReaderManager.InitInstance(Android.App.Application.Context);
            }
            else if (Com.Cyridex.Support.Openapi.StBarcodeScanner.Instance == null)
            {
                if (deviceId.ToLower().Contains("zebra"))
                {
                    // Only creates the receiver here. Open registers it and sets up the DataWedge
                    // profile.
                    dataWedgeScanner = new DataWedgeReceiver();
                }
                else
                {
                    //use cable scanner card scanner
                    SetSocketDevice();
                }
            }
        }

        /// <summary>
        /// Keeps the first bonded device whose name contains "socket" in any case, and subscribes
        /// OnSocketMobileKeyPress so that device's key events become barcodes. If the adapter is
        /// off, the user is asked to turn it on, but the bonded list is still searched at once. No
        /// adapter, no match or an exception leaves the field unchanged, and errors are only
        /// logged.
        /// </summary>
        private void SetSocketDevice()
        {
            try
            {
                var bluetoothManager = (BluetoothManager)Android.App.Application.Context.GetSystemService(Context.BluetoothService);
                var adapter = bluetoothManager.Adapter;
                if (adapter != null)
                {
                    if (!adapter.IsEnabled)
                    {
                        // Prompt to enable bluetooth adapter
                        this.Log("Enabling Bluetooth...");
                        // The search below goes on without waiting for the user's answer to this
                        // request.
                        Intent enableBtIntent = new Intent(BluetoothAdapter.ActionRequestEnable);
                        ((Activity)MainActivity.Instance).StartActivityForResult(enableBtIntent, 1);
                    }

                    //Look for socket device
                    try
                    {
                        //GET PAIRED DEVICES
                        if (adapter.BondedDevices.Count > 0)
                        {
                            foreach (var device in adapter.BondedDevices)
                            {
                                if (device.Name.ToLower().Contains("socket"))
                                {
                                    this.Log("Found Socket Mobile device paired at {0}", device.Address);
                                    _socketDevice = device;
                                    KeyboardListener_Droid.Instance.OnAndroidKeyDown += OnSocketMobileKeyPress;
                                    break;
                                }
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteErrorLine("BarcodeScanner_Droid error: " + ex.ToString());
                    }
                }
            }
            catch (System.Exception ex)
            {
                Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteErrorLine("BarcodeScanner_Droid error: " + ex.ToString());
            }
        }

        /// <summary>
        /// Collects characters from the Bluetooth scanner's key events until Enter ends one
        /// barcode.
        /// </summary>
        string socketMobileString = string.Empty;
        /// <summary>
        /// Consumes only events from the input device whose name equals the found scanner's name,
        /// and returns false for all others. Each display label is appended, and Enter raises the
        /// collected text and clears the buffer, so keys 1, 2, 3 and Enter raise "123". Reading
        /// SocketDevice here can start the lookup again while no device is set.
        /// </summary>
        private bool OnSocketMobileKeyPress(object s, KeyEvent e)
        {
            if (SocketDevice != null && e.Device != null && e.Device.Name == SocketDevice.Name)
            {
                if (e.KeyCode.ToString() != "Enter")
                {
                    socketMobileString += e.DisplayLabel;
                }
                else
                {
                    RaiseBarcodeScanned(socketMobileString);
                    socketMobileString = string.Empty;
                }
                return true;
            }
            return false;
        }

        void Log(string format, params object[] args)
        {
            Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteInfoLine(string.Format(format, args), true);
        }
        /// <summary>
        /// Passes text from DataReceiver's event on to BarcodeScanned. Open subscribes it and Close
        /// removes it.
        /// </summary>
        private void MyDataReceiver_BarcodeScanned(string barcode)
        {
            RaiseBarcodeScanned(barcode);
        }

        /// <summary>
        /// Checks Cyridex, then Cipher, then Bluetooth. Serial port and DataWedge setups return
        /// null, but only after the Bluetooth getter has run its lookup.
        /// </summary>
        public string Name
        {
            get
            {
                if (cyridexScanner != null)
                {
                    return "Cyridex";
                }
                if (cipherReader != null)
                {
                    return "Cipher";
                }
                if (SocketDevice != null)
                {
                    return SocketDevice.Name;
                }
                return null;
            }
        }

        public string Type => null;

        /// <summary>
        /// Only the StBarcodeScanner and Cipher backends read on demand through Scan.
        /// </summary>
        public bool ScanRequiresKeyPress => cyridexScanner != null || cipherReader != null;

        /// <summary>
        /// True once any backend object exists, without testing the link itself. Because of
        /// short-circuiting, SocketDevice, and with it a possible permission request, is read only
        /// when every other backend is null.
        /// </summary>
        public bool IsConnected => cyridexScanner != null || cipherReader != null || serialPortManager != null || dataWedgeScanner != null || SocketDevice != null;

        /// <summary>
        /// Set in Open from StBarcodeScanner.Instance, and cleared in Close only when no serial,
        /// Cipher or DataWedge backend exists.
        /// </summary>
        Com.Cyridex.Support.Openapi.StBarcodeScanner cyridexScanner;
        /// <summary>
        /// Set only in the constructor, so the serial choice is fixed for the object's lifetime.
        /// </summary>
        readonly SerialPortManager serialPortManager;
        readonly string portName;
        Com.Talvavel.Barcode.ReaderManager cipherReader;
        DataReceiver myDataReceiver;
        IntentFilter filter;
        Cytatra.VendSysMobileX.Droid.Helpers.DataWedgeReceiver dataWedgeScanner;
        Android.Content.Context _context;
        /// <summary>
        /// True while dataWedgeScanner is registered with _context. It guards the unregister call
        /// and sets PROFILE_ENABLED in SetConfig.
        /// </summary>
        private bool _bRegistered;


        /// <summary>
        /// Turns each Cipher decoded-data broadcast into one BarcodeScanned call, with tabs and
        /// line breaks stripped.
        /// </summary>
        public class DataReceiver : BroadcastReceiver
        {
            public event Action<string> BarcodeScanned;

            private string CleanseCipherBarcodeStr(string barcode)
            {
                // Removes every tab, line feed and carriage return anywhere in the text, so
                // "12\t34\r\n" becomes "1234".
                barcode = Regex.Replace(barcode, @"\t|\n|\r", "");
                return barcode;
            }

            public override void OnReceive(Android.Content.Context context, Intent intent)
            {
                // Ignores every broadcast except the TalvaVel data action.
                if (intent.Action == "com.talvavel.barcodebaseapi.PASS_DATA_2_APP")
                {
                    string decoder_Data = intent.GetStringExtra("Decoder_Data");

                    CipherBarcodeScanned(decoder_Data);
                }
            }

            private void CipherBarcodeScanned(string barcode)
            {
                // Copying the delegate keeps the null test and the call on the same subscriber
                // list. With no subscriber, the data is dropped.
                var ev = BarcodeScanned;
                if (ev != null)
                {
                    barcode = CleanseCipherBarcodeStr(barcode);
                    ev(barcode);
                }
            }
        }

        /// <summary>
        /// The same stripping as DataReceiver's, applied to DataWedge data.
        /// </summary>
        private string CleanseBarcodeStr(string barcode)
        {
            barcode = Regex.Replace(barcode, @"\t|\n|\r", "");
            return barcode;
        }
        /// <summary>
        /// Tries serial port, then Cyridex, then Cipher, then DataWedge. Bluetooth needs no opening.
        /// Errors are logged and sent through BarcodeError, never thrown.
        /// </summary>
        public void Open()
        {
            try
            {
                Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteInfoLine("Opening scan API...", true);

                if (serialPortManager != null)
                {
                    serialPortManager.OpenPort(portName, 115200);
                }
                else if (Com.Cyridex.Support.Openapi.StBarcodeScanner.Instance != null)
                    cyridexScanner = Com.Cyridex.Support.Openapi.StBarcodeScanner.Instance;
                else if (cipherReader != null)
                {
                    myDataReceiver = new DataReceiver();
                    myDataReceiver.BarcodeScanned += MyDataReceiver_BarcodeScanned;
                    // Replaces the reader created in the constructor with a new InitInstance
                    // result.
                    cipherReader = ReaderManager.InitInstance(Android.App.Application.Context);

                    filter = new IntentFilter("com.talvavel.barcodebaseapi.PASS_DATA_2_APP");
                    // Registered on the application context; Close unregisters it on that same
                    // context.
                    Android.App.Application.Context.RegisterReceiver(myDataReceiver, filter);
                }
                else if (dataWedgeScanner != null)
                {
                    // Must run first because it sets _context, which CreateProfile and SetConfig
                    // use to send their broadcasts.
                    DataWedgeEnable();
                    // DataWedge results go straight to BarcodeScanned with their label type, not
                    // through RaiseBarcodeScanned.
                    dataWedgeScanner.scanDataReceived += (s, scanData) =>
                    {
                        BarcodeScanned?.Invoke(this, new BarcodeScanEventArgs(new Controls.ScannedResult(0, CleanseBarcodeStr(scanData.Data), scanData.LabelType)));
                    };
                    CreateProfile();
                    // Only the two UPC-E flags are set here. Every other decoder flag keeps
                    // whatever ZebraScannerConfig starts it with, and SetConfig writes all of them
                    // out.
                    var datawedgeConfig = new ZebraScannerConfig
                    {
                        IsUPCE0 = true,
                        IsUPCE1 = true
                    };
                    SetConfig(datawedgeConfig);

                }
                Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteInfoLine("Scan API opened", true);
            }
            catch (System.Exception ex)
            {
                Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteErrorLine("BarcodeScanner_Droid Open error: " + ex.ToString());
                RaiseError(ex);
            }
        }

        /// <summary>
        /// Only one branch runs: serial first, then Cipher, then DataWedge. cyridexScanner is
        /// cleared only when none of those three exist.
        /// </summary>
        public void Close()
        {
            Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteInfoLine("Closing scan API...", true);

            if (serialPortManager != null)
            {
                serialPortManager.ClosePort();
            }
            else if (cipherReader != null)
            {
                // Any exception, for example from closing before Open created the receiver, is
                // logged and not rethrown.
                try
                {
                    myDataReceiver.BarcodeScanned -= MyDataReceiver_BarcodeScanned;
                    Android.App.Application.Context.UnregisterReceiver(myDataReceiver);
                    cipherReader.Release();
                }
                catch (System.Exception ex)
                {
                    Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteErrorLine("BarcodeScanner_Droid Close error: " + ex.ToString());
                }
            }
            else if (dataWedgeScanner != null)
            {
                DataWedgeDisable();
                // A fresh, unregistered receiver keeps the DataWedge path selected for a later
                // Open, with no handlers left over from before.
                dataWedgeScanner = new DataWedgeReceiver();
            }
            else
                cyridexScanner = null;
            Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteInfoLine("Scan API closed", true);
        }

        /// <summary>
        /// Cyridex blocks, raises BarcodeScanned and returns the code, or null on failure. Cipher
        /// returns "" at once, and the result arrives later through the broadcast. Every other
        /// backend returns null.
        /// </summary>
        public string Scan()
        {
            if (cyridexScanner != null)
            {
                try
                {
                    string barcode = cyridexScanner.Scan();

                    if (barcode != null)
                    {
                        Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteInfoLine("Cyridex barcode scanned " + barcode, true);
                        RaiseBarcodeScanned(barcode);
                    }
                    return barcode;
                }
                catch (InterruptedException ex)
                {
                    Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteErrorLine("BarcodeScanner_Droid Scan error: " + ex.ToString());
                    return null;
                }
                catch (System.Exception ex)
                {
                    Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteErrorLine("BarcodeScanner_Droid Scan error: " + ex.ToString());
                    return null;
                }
            }
            else
            {
                if (cipherReader != null)
                {
                    // Posted to the main thread, so Scan returns before the trigger has run.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        cipherReader.SoftScanTrigger();
                    });

                    return "";
                }
                else
                {
                    Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteInfoLine("Cyridex barcode scanner not installed!", true);
                    return null;
                }
            }
        }

        private void RaiseBarcodeScanned(string barcode)
        {
            // Wraps plain text with no label type; the DataWedge path builds its own ScannedResult
            // instead.
            BarcodeScanned?.Invoke(this, new BarcodeScanEventArgs(barcode));
        }

        private void RaiseError(System.Exception ex)
        {
            BarcodeError?.Invoke(ex);
        }

        /// <summary>
        /// Entry point for the serial port manager, which the constructor registers this object
        /// with as a listener.
        /// </summary>
        public void ReceiveData(string barcode)
        {
            Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteInfoLine($"Barcode scanned! {barcode}", true);
            RaiseBarcodeScanned(barcode);
        }

        /// <summary>
        /// Unregisters only if DataWedgeEnable registered the receiver, then always sends the
        /// disable broadcast. That broadcast needs _context to have been set by an earlier
        /// DataWedgeEnable.
        /// </summary>
        public void DataWedgeDisable()
        {
            if (dataWedgeScanner != null && _context != null && _bRegistered)
            {
                _context.UnregisterReceiver(dataWedgeScanner);
                _bRegistered = false;
            }
            DisableProfile();
        }

        /// <summary>
        /// Sets _context, through which every DataWedge broadcast in this class is sent, so it has
        /// to run before CreateProfile, SetConfig or DisableProfile.
        /// </summary>
        public void DataWedgeEnable()
        {
            _context = Android.App.Application.Context;
            if (dataWedgeScanner != null && _context != null)
            {
                var intentFilter = new IntentFilter(DataWedgeReceiver.IntentAction);
                intentFilter.AddCategory(DataWedgeReceiver.IntentCategory);
                _context.RegisterReceiver(dataWedgeScanner, intentFilter);
                _bRegistered = true;
            }
            EnableProfile();

        }

        /// <summary>
        /// Sends one SET_CONFIG broadcast in UPDATE mode for the shared profile. The barcode
        /// plugin's decoder switches follow the config flags, and the profile is bound to this
        /// package for every activity through the "*" entry. PROFILE_ENABLED is "false" whenever
        /// the receiver is not registered.
        /// </summary>
        public void SetConfig(Helpers.ZebraScannerConfig a_config)
        {
            Helpers.ZebraScannerConfig config = a_config;

            // Create the bundle that will hold all of the required values.			
            Android.OS.Bundle profileConfig = new Android.OS.Bundle();
            profileConfig.PutString("PROFILE_NAME", EXTRA_PROFILE_NAME);
            profileConfig.PutString("PROFILE_ENABLED", _bRegistered ? "true" : "false");
            profileConfig.PutString("CONFIG_MODE", "UPDATE");   // Update specified settings in profile

            // Create the bundle for barcode specific settings.
            Android.OS.Bundle barConfig = new Android.OS.Bundle();
            barConfig.PutString("PLUGIN_NAME", "BARCODE");
            barConfig.PutString("RESET_CONFIG", "false");   // true == default profile settings

            // Create the barcode params bundle and then add to barcode bundle
            Android.OS.Bundle barcodeProps = new Android.OS.Bundle();
            barcodeProps.PutString("scanner_input_enabled", "true");
            barcodeProps.PutString("scanner_selection", "auto");
            barcodeProps.PutString("decoder_ean8", config.IsEAN8 ? "true" : "false");
            barcodeProps.PutString("decoder_ean13", config.IsEAN13 ? "true" : "false");
            barcodeProps.PutString("decoder_code39", config.IsCode39 ? "true" : "false");
            barcodeProps.PutString("decoder_code128", config.IsCode128 ? "true" : "false");
            barcodeProps.PutString("decoder_upca", config.IsUPCA ? "true" : "false");
            barcodeProps.PutString("decoder_upce0", config.IsUPCE0 ? "true" : "false");
            barcodeProps.PutString("decoder_upce1", config.IsUPCE1 ? "true" : "false");
            barcodeProps.PutString("decoder_d2of5", config.IsD2of5 ? "true" : "false");
            barcodeProps.PutString("decoder_i2of5", config.IsI2of5 ? "true" : "false");
            barcodeProps.PutString("decoder_aztec", config.IsAztec ? "true" : "false");
            barcodeProps.PutString("decoder_pdf417", config.IsPDF417 ? "true" : "false");
            barcodeProps.PutString("decoder_qrcode", config.IsQRCode ? "true" : "false");
            barConfig.PutBundle("PARAM_LIST", barcodeProps);
            profileConfig.PutBundle("PLUGIN_CONFIG", barConfig);

            Android.OS.Bundle appConfig = new Android.OS.Bundle();
            appConfig.PutString("PACKAGE_NAME", Android.App.Application.Context.PackageName);
            appConfig.PutStringArray("ACTIVITY_LIST", new string[] { "*" });
            profileConfig.PutParcelableArray("APP_LIST", new Android.OS.Bundle[] { appConfig });
            SendDataWedgeIntentWithExtra(ACTION_DATAWEDGE_FROM_6_2, EXTRA_SET_CONFIG, profileConfig);
        }

        /// <summary>
        /// Changes only PROFILE_ENABLED. In UPDATE mode, the profile's other settings are left as
        /// they are.
        /// </summary>
        public void EnableProfile()
        {
            Android.OS.Bundle profileConfig = new Android.OS.Bundle();
            profileConfig.PutString("PROFILE_NAME", EXTRA_PROFILE_NAME);
            profileConfig.PutString("PROFILE_ENABLED", "true");
            profileConfig.PutString("CONFIG_MODE", "UPDATE");   // Update specified settings in profile
            SendDataWedgeIntentWithExtra(ACTION_DATAWEDGE_FROM_6_2, EXTRA_SET_CONFIG, profileConfig);
        }

        public void DisableProfile()
        {
            Android.OS.Bundle profileConfig = new Android.OS.Bundle();
            profileConfig.PutString("PROFILE_NAME", EXTRA_PROFILE_NAME);
            profileConfig.PutString("PROFILE_ENABLED", "false");
            profileConfig.PutString("CONFIG_MODE", "UPDATE");   // Update specified settings in profile
            SendDataWedgeIntentWithExtra(ACTION_DATAWEDGE_FROM_6_2, EXTRA_SET_CONFIG, profileConfig);
        }

        /// <summary>
        /// Sends three broadcasts in order. The first creates the named profile. The second binds
        /// it to this package and resets the barcode plugin. The third resets the intent plugin so
        /// that scans are broadcast with DataWedgeReceiver.IntentAction, the action DataWedgeEnable
        /// registers for. The last two share one bundle, so PLUGIN_CONFIG is removed before the
        /// intent settings replace it.
        /// </summary>
        public void CreateProfile()
        {
            SendDataWedgeIntentWithExtra(ACTION_DATAWEDGE_FROM_6_2, EXTRA_CREATE_PROFILE, EXTRA_PROFILE_NAME);

            // Now configure that created profile to apply to our application
            Android.OS.Bundle profileConfig = new Android.OS.Bundle();
            profileConfig.PutString("PROFILE_NAME", EXTRA_PROFILE_NAME);
            profileConfig.PutString("PROFILE_ENABLED", "true");
            profileConfig.PutString("CONFIG_MODE", "UPDATE");   //Update specified settings in profile

            Android.OS.Bundle barConfig = new Android.OS.Bundle();
            barConfig.PutString("PLUGIN_NAME", "BARCODE");
            barConfig.PutString("RESET_CONFIG", "true");   //This is the default but never hurts to specify

            Android.OS.Bundle barcodeProps = new Android.OS.Bundle();
            barConfig.PutBundle("PARAM_LIST", barcodeProps);
            profileConfig.PutBundle("PLUGIN_CONFIG", barConfig);
            Android.OS.Bundle appConfig = new Android.OS.Bundle();
            appConfig.PutString("PACKAGE_NAME", Android.App.Application.Context.PackageName);
            appConfig.PutStringArray("ACTIVITY_LIST", new string[] { "*" });
            profileConfig.PutParcelableArray("APP_LIST", new Android.OS.Bundle[] { appConfig });
            SendDataWedgeIntentWithExtra(ACTION_DATAWEDGE_FROM_6_2, EXTRA_SET_CONFIG, profileConfig);

            //Now configure the created profile (above) to apply to our application and configure the created profile settings we need;
            //Plugin configuration (INTENT output params in this case).
            profileConfig.Remove("PLUGIN_CONFIG");
            Android.OS.Bundle intentConfig = new Android.OS.Bundle();
            intentConfig.PutString("PLUGIN_NAME", "INTENT");
            intentConfig.PutString("RESET_CONFIG", "true");

            Android.OS.Bundle intentProps = new Android.OS.Bundle();
            intentProps.PutString("intent_output_enabled", "true");// <- This allows Datawedge to actually use the Intent output type created
            intentProps.PutString("intent_action", DataWedgeReceiver.IntentAction); //<- The action for your intent
            intentProps.PutString("intent_delivery", "2");// <-Intent output will be sent as broadcast
            intentConfig.PutBundle("PARAM_LIST", intentProps);
            profileConfig.PutBundle("PLUGIN_CONFIG", intentConfig);
            SendDataWedgeIntentWithExtra(ACTION_DATAWEDGE_FROM_6_2, EXTRA_SET_CONFIG, profileConfig);
        }

        public static string IntentAction = "barcodescanner.RECVR";
        public static string IntentCategory = "android.intent.category.DEFAULT";

        /// <summary>
        /// Both overloads broadcast a single extra through _context, which DataWedgeEnable must set
        /// first.
        /// </summary>
        public void SendDataWedgeIntentWithExtra(string action, string extraKey, Android.OS.Bundle extras)
        {
            var dwIntent = new Intent();
            dwIntent.SetAction(action);
            dwIntent.PutExtra(extraKey, extras);
            _context.SendBroadcast(dwIntent);
        }
        /// <summary>
        /// Used for CREATE_PROFILE, whose value is just the profile name.
        /// </summary>
        public void SendDataWedgeIntentWithExtra(string action, string extraKey, string extraValue)
        {
            var dwIntent = new Intent();
            dwIntent.SetAction(action);
            dwIntent.PutExtra(extraKey, extraValue);
            _context.SendBroadcast(dwIntent);
        }
    }
}
