/*
 * Hosts the Xamarin.Forms app on Android and connects platform services to it. OnCreate
 * initialises Forms, Essentials and the plugins, registers process-wide exception handlers that
 * keep the latest crash in a file, and requests runtime permissions. The activity also owns a
 * single barcode reader device shared by a stack of camera-view controls: SetActiveReader pushes a
 * control and its preview container, ReleaseReader pops it, and the reader is rebuilt whenever the
 * top control's chosen device type differs from the one in use. Reader callbacks for connection,
 * availability and read results report to the last control in the list. A USB-detach receiver is
 * registered in OnResume, removed in OnPause, and forwards detachments to the serial cable
 * service.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Hardware.Usb;
using Android.Runtime;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Com.Cognex.Dataman.Sdk;
using Com.Cognex.Mobile.Barcode.Sdk;
using Plugin.CurrentActivity;
using Plugin.Fingerprint;
using Plugin.Permissions;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Droid.DependencyServices;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Application = Android.App.Application;
using ColorStateList = Android.Content.Res.ColorStateList;

namespace Cytatra.VendSysMobileX.Droid
{
    //Used for reacting to USB connections, need to allow USB support in this app, also need to do the actual
    //detachment notifying in OnResume.
    [IntentFilter(new[] { UsbManager.ActionUsbDeviceAttached })]
    [MetaData(UsbManager.ActionUsbDeviceAttached, Resource = "@xml/device_filter")]

    public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity, ReaderDevice.IOnConnectionCompletedListener,
        ReaderDevice.IReaderDeviceListener, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        // Set in OnCreate from the system service and read statically elsewhere. It is null before
        // OnCreate runs, and the `as` cast also leaves it null if the service is not a UsbManager.
        public static Android.Hardware.Usb.UsbManager UsbManager { get; private set; }

        // CheckPermissions tests these as a group. If any single entry is not granted, the whole
        // array is requested in one call with request code 0.
        private readonly string[] Permissions = {
            Manifest.Permission.Bluetooth,
            Manifest.Permission.BluetoothAdmin,
            Manifest.Permission.BluetoothScan,
            Manifest.Permission.BluetoothPrivileged,
            Manifest.Permission.BluetoothConnect,
            Manifest.Permission.BluetoothAdvertise,
            Manifest.Permission.AccessMediaLocation,
            Manifest.Permission.AccessCoarseLocation,
            Manifest.Permission.AccessBackgroundLocation,
            Manifest.Permission.AccessFineLocation,
            Manifest.Permission.Camera,
            Manifest.Permission.Flashlight,
            Manifest.Permission.BatteryStats,
            Manifest.Permission.AccessNetworkState,
            Manifest.Permission.AccessWifiState,
            Manifest.Permission.Internet,
            Manifest.Permission.ReadExternalStorage,
            Manifest.Permission.WriteExternalStorage,
            Manifest.Permission.WakeLock,
            Android.Manifest.Permission.UseBiometric
        };

        // A new receiver is created on every OnResume and unregistered in OnPause, so it is
        // registered only while the activity is in the foreground.
        private Android.Content.BroadcastReceiver detachedReceiver;

        // The device type the current readerDevice was built for. InitDevice copies it from the
        // top control, and SetActiveReader and ReleaseReader compare it with the top control's
        // choice to decide whether to rebuild the reader.
        private ScanningDevice selectedDevice = ScanningDevice.NoDevice;
        // Written only by ReaderConnected and ReaderDisconnected. It lets a control that becomes
        // top be told the current state without reconnecting.
        private Com.Cognex.Dataman.Sdk.ConnectionState lastConnectionStatus = Com.Cognex.Dataman.Sdk.ConnectionState.Disconnected;

        // Assigned in OnCreate. The static RenderSvg overloads and the nested USB receiver use it
        // to reach HandleException.
        public static MainActivity Instance { get; private set; }

        // Null when no device is chosen and after every teardown. Each teardown stops availability
        // listening, clears the listener, disconnects, then sets this to null.
        private ReaderDevice readerDevice;
        // Replaced on each accepted read result. Its positions match the indexes given to
        // ScannedResult, and Element_ListResultIndexChanged looks entries up by those indexes.
        private List<ReadResult> readResultsList;

        // Local record of whether StartScanning is in effect. It is flipped by ToggleScanner and
        // cleared on every read result, connect and disconnect.
        private bool isScanning;
        // Keeps PickDevice from opening a second picker. It is reset only when the user chooses an
        // item or presses Cancel.
        private bool dialogAppeared;
        // Tracks whether StartAvailabilityListening is active, so InitDevice starts it only once
        // and teardowns know to stop it.
        private bool listeningForUSB;

        // When false, the next read result is discarded and the flag goes back to true.
        // SetActiveReader and ReleaseReader set it false before stopping an active scan, and
        // InitDevice sets it true again.
        private bool callResultReceived = true;

        // listElements and listContainers are parallel stacks that are pushed together in
        // SetActiveReader and popped together in ReleaseReader. Index Count-1 is always the active
        // control and its preview container, and child 0 of each container is cast to ImageView to
        // show result images.
        private List<CognexCameraView> listElements;
        private List<Android.Widget.RelativeLayout> listContainers;

        private static readonly string TAG = typeof(MainActivity).Name;

        // Because LogUnHandledException deletes the file before writing, it holds only the most
        // recent unhandled exception.
        private static readonly string FatlLogFileName = "fatal.log";
        // Used only for the camera-only permission request. CognexOnRequestPermissionsResult acts
        // on this code alone, which keeps it apart from code 0 used by CheckPermissions.
        private static readonly int REQUEST_PERMISSION_CODE = 12322;

        // The last bitmap produced by either RenderSvg overload. The next render disposes it
        // first, so a returned bitmap is valid only until the next render call.
        private static Android.Graphics.Bitmap svgBitmap;

        private IMessageBoxService _MessageBoxService;

        // Routes key-down events to KeyboardListener_Droid first. If that listener reports the key
        // as handled, base dispatch is skipped. Key-up events and unhandled key-downs go to the
        // base class, and any exception makes the method return false.
        public override bool DispatchKeyEvent(Android.Views.KeyEvent e)
        {
            bool dispatched = false;
            try
            {
                if (e.Action == Android.Views.KeyEventActions.Down)
                {
                    dispatched = KeyboardListener_Droid.OnActivityKeyDown(e.KeyCode, e);
                    if (dispatched)
                        return dispatched;
                }

                dispatched = base.DispatchKeyEvent(e);
            }
            catch (Exception ex)
            {
                HandleException("DispatchKeyEvent", ex);
            }

            return dispatched;
        }

        // Fans one permission result out to every consumer in a fixed order: the camera handler,
        // the permissions plugin, Essentials, the barcode scanner, then the base class. Each
        // consumer filters on the request code itself. If one throws, the consumers after it are
        // not called.
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            try
            {
                CognexOnRequestPermissionsResult(requestCode, grantResults);

                PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
                Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

                BarcodeScanner_Droid.OnRequestPermissionsResult(requestCode, permissions, grantResults);

                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            }
            catch (Exception ex)
            {
                HandleException("OnRequestPermissionsResult", ex);
            }
        }

        // Order matters here. The splash screen and the tab and toolbar layouts are set before
        // base.OnCreate, which inflates them. The Forms flags are set before Forms.Init.
        // CognexInit creates the lists that SetActiveReader and CognexOnRestart index into, so it
        // runs before the Forms app is loaded.
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            try
            {
                // The AndroidX splash screen must be installed before base.OnCreate is called.
                AndroidX.Core.SplashScreen.SplashScreen.InstallSplashScreen(this);

                TabLayoutResource = Resource.Layout.Tabbar;
                ToolbarResource = Resource.Layout.Toolbar;

                base.OnCreate(bundle);

                // Set right after base.OnCreate so that exception reporting through Instance works
                // for everything that follows.
                Instance = this;

                // Forms flags only take effect if they are set before Forms.Init.
                global::Xamarin.Forms.Forms.SetFlags(new string[] { "CarouselView_Experimental" });

                global::Xamarin.Essentials.Platform.Init(this, bundle);

                global::Xamarin.Forms.Forms.Init(this, bundle);

                UsbManager = GetSystemService(Context.UsbService) as UsbManager;

                CrossCurrentActivity.Current.Init(this, bundle);

                // Four hooks cover AppDomain crashes, process exit, unobserved task exceptions and
                // throwables raised through the Android runtime. Three of them write the fatal log
                // together with the "LastMethod" preference.
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                AppDomain.CurrentDomain.ProcessExit += CurrentDomain_ProcessExit;
                System.Threading.Tasks.TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
                Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;

                CognexInit();

                LoadApplication(new App());

                // Runs after the app is loaded. On first launch this can show the system
                // permission prompt over the Forms UI.
                CheckPermissions();

                // Hands this activity to helpers that need an Activity for dialogs, key events or
                // Bluetooth.
                BluetoothSpp_Droid.SetActivity(this);
                KeyboardListener_Droid.SetActivity(this);
                CustomDialog_Droid.SetActivity(this);

                // The fingerprint plugin resolves its activity through this callback, which always
                // returns this instance.
                CrossFingerprint.SetCurrentActivityResolver(() => this);
            }
            catch (Exception ex)
            {
                HandleException("OnCreate", ex);
            }
        }

        // Logs the throwable together with the last recorded method name, then sets Handled to
        // true so the runtime does not treat the throwable as unhandled.
        private void AndroidEnvironment_UnhandledExceptionRaiser(object sender, Android.Runtime.RaiseThrowableEventArgs e)
        {
            try
            {
                var exception = e.Exception;
                var lastMethodName = new Preferences_Droid().GetString("LastMethod");
                string message = string.Format("AndroidEnvironment_UnhandledExceptionRaiser exception.\r\n Last method: {0}.\r\n Exception:\r\n{1}",
                                                        lastMethodName, exception.ToString());
                LogUnHandledException(message);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                HandleException("AndroidEnvironment_UnhandledExceptionRaiser", ex);
            }
        }

        // Only logs. A null sender or null args are replaced by placeholder text, so formatting
        // cannot fail on them.
        private void CurrentDomain_ProcessExit(object sender, EventArgs e)
        {
            try
            {
                string senderStr = sender != null ? sender.ToString() : "null sender";
                string eStr = e != null ? e.ToString() : "null args";

                DebugInfo.WriteInfoLine($"Process exited. Sender: {senderStr}. Args: {eStr}", false);
            }
            catch (Exception ex)
            {
                HandleException("CurrentDomain_ProcessExit", ex);
            }
        }

        // After logging, SetObserved marks the task's exception as observed so it is not escalated
        // further.
        private void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            try
            {
                var exception = e.Exception;
                var lastMethodName = new Preferences_Droid().GetString("LastMethod");
                string message = string.Format("TaskScheduler_UnobservedTaskException exception.\r\n Last method: {0}.\r\n Exception:\r\n{1}",
                                                        lastMethodName, exception.ToString());
                LogUnHandledException(message);
                e.SetObserved();
            }
            catch (Exception ex)
            {
                HandleException("TaskScheduler_UnobservedTaskException", ex);
            }
        }


        // An AppDomain unhandled exception cannot be marked handled, so it is only logged. A null
        // ExceptionObject is skipped.
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                var exception = e.ExceptionObject;
                if (exception != null)
                {
                    var lastMethodName = new Preferences_Droid().GetString("LastMethod");
                    string message = string.Format("UncaughtExceptionHandler. \r\nLast method: {0}.\r\n Exception:\r\n{1}", lastMethodName, exception.ToString());

                    LogUnHandledException(message);
                }
            }
            catch (Exception ex)
            {
                HandleException("CurrentDomain_UnhandledException", ex);
            }
        }

        // Writes the message to the debug log and to the fatal log. The file is deleted before
        // writing, so after two crashes it contains only the second message.
        void LogUnHandledException(string exception)
        {
            try
            {
                DebugInfo.WriteErrorLine("Unhandled exception in Droid MainActivity.\r\n " + exception, false);

                var fileSrvc = new LocalFileService_Droid();
                if (fileSrvc.FileExists(FatlLogFileName))
                    fileSrvc.Delete(FatlLogFileName);

                fileSrvc.WriteString(FatlLogFileName, exception);
            }
            catch (Exception ex)
            {
                HandleException("LogUnHandledException", ex);
            }
        }

        // Because of [Conditional("DEBUG")], calls to this method are removed from builds without
        // the DEBUG symbol. It shows the fatal log in a dialog: Clear deletes the file, and Close
        // leaves it in place for the next display. It does nothing when the file is absent.
        [Conditional("DEBUG")]
        void DisplayCrashReport()
        {
            try
            {
                var fileService = new LocalFileService_Droid();
                if (!fileService.FileExists(FatlLogFileName))
                    return;

                var errorText = fileService.ReadString(FatlLogFileName);
                new AlertDialog.Builder(this)
                .SetPositiveButton("Clear", (sender, args) =>
                {
                    fileService.Delete(FatlLogFileName);
                })
                .SetNegativeButton("Close", (sender, args) =>
                {
                    // User pressed No 
                })
                .SetMessage(errorText)
                .SetTitle("Crash Report")
                .Show();
            }
            catch (Exception ex)
            {
                HandleException("DisplayCrashReport", ex);
            }
        }

        // Stops at the first permission that is not granted and then requests the full list. For
        // example, if only Camera is missing, all 20 permissions are passed to RequestPermissions.
        private void CheckPermissions()
        {
            try
            {
                var appInfoService = new AppInfo_Droid();
                // This compares the major version reported by AppInfo_Droid. Below 6, nothing is
                // requested at run time.
                if (appInfoService.OsVersion.Major >= 6)
                {
                    bool result = true;
                    foreach (String permission in Permissions)
                    {
                        if (CheckSelfPermission(permission) != Android.Content.PM.Permission.Granted)
                        {
                            result = false;
                            break;
                        }
                    }
                    if (!result)
                    {
                        RequestPermissions(Permissions, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException("CheckPermissions", ex);
            }
        }

        // OnStop tears the reader down, so after base.OnRestart the reader is rebuilt for the top
        // control through CognexOnRestart.
        protected override void OnRestart()
        {
            try
            {
                base.OnRestart();

                CognexOnRestart();
            }
            catch (Exception ex)
            {
                HandleException("OnRestart", ex);
            }
        }

        // async void lifecycle method. The try also covers the awaited serial cable resume, so its
        // exceptions reach HandleException rather than escaping.
        protected override async void OnResume()
        {
            try
            {
                DebugInfo.WriteInfoLine($"OnResume {TAG}");

                base.OnResume();

                // A new receiver is created on each resume. OnPause unregisters this same object
                // through the field.
                detachedReceiver = new UsbDeviceDetachedReceiver();

                // Detach broadcasts are received only between OnResume and OnPause. Attach events
                // come through the intent filter on the activity instead.
                RegisterReceiver(detachedReceiver, new IntentFilter(UsbManager.ActionUsbDeviceDetached));

                if (SerialCable_Droid.Instance != null)
                {
                    await SerialCable_Droid.Instance.ResumedAsync();
                }
            }
            catch (Exception ex)
            {
                HandleException("OnResume", ex);
            }
        }

        protected override void OnPause()
        {
            try
            {
                DebugInfo.WriteInfoLine($"OnPause {TAG}");

                base.OnPause();

                // Copies the field to a local so the null check and the unregister act on the same
                // object.
                var recevr = detachedReceiver;
                if (recevr != null)
                    UnregisterReceiver(recevr);

                if (SerialCable_Droid.Instance != null)
                {
                    SerialCable_Droid.Instance.Paused();
                }
            }
            catch (Exception ex)
            {
                HandleException("OnPause", ex);
            }
        }

        protected override void OnStop()
        {
            try
            {
                // The reader is torn down before base.OnStop.
                CognexOnStop();

                base.OnStop();
            }
            catch (Exception ex)
            {
                HandleException("OnStop", ex);
            }
        }

        // Creates the two empty parallel stacks. These must exist before any call to
        // SetActiveReader, ReleaseReader or CognexOnRestart.
        public void CognexInit()
        {
            listElements = new List<CognexCameraView>();
            listContainers = new List<Android.Widget.RelativeLayout>();
        }

        // Rebuilds the reader only when at least one control is registered; with an empty stack
        // there is nothing to rebuild for.
        public void CognexOnRestart()
        {
            if (listElements.Count > 0)
            {
                InitDevice();
            }
        }

        // Full reader teardown. The listener is cleared before Disconnect, so state changes caused
        // by disconnecting are not reported through IReaderDeviceListener to this activity.
        public void CognexOnStop()
        {
            try
            {
                if (readerDevice != null)
                {
                    readerDevice.StopAvailabilityListening();
                    listeningForUSB = false;

                    readerDevice.SetReaderDeviceListener(null);
                    readerDevice.Disconnect();
                    readerDevice = null;
                }
            }
            catch (Exception ex)
            {
                HandleException("CognexOnStop", ex);
            }
        }

        // Pushes a control and its container as the new top. Any active scan is stopped first, and
        // its late result is marked to be dropped. The reader is then either rebuilt for the new
        // control or reused with its preview moved to the new container.
        public void SetActiveReader(Android.Widget.RelativeLayout _rlMainContainer, CognexCameraView _element)
        {
            try
            {
                if (isScanning)
                {
                    callResultReceived = false;
                    ToggleScanner();
                }

                listElements.Add(_element);
                listContainers.Add(_rlMainContainer);

                // Wires the new top control: its scan toggle, its device-picker request (with
                // Cancel allowed) and its result-index changes.
                listElements[listElements.Count - 1].OnToggleScanning += (sender, e) =>
                {
                    ToggleScanner();
                };

                listElements[listElements.Count - 1].OnSelectDevice += (sender, e) =>
                {
                    PickDevice(true);
                };

                listElements[listElements.Count - 1].ListResultIndexChanged += Element_ListResultIndexChanged;

                // Example: a first control choosing Camera triggers InitDevice. A second control
                // also choosing Camera reuses the reader. A third control choosing USBScanner
                // forces a teardown and rebuild.
                if (listElements.Count == 1 || selectedDevice != listElements[listElements.Count - 1].SelectedDevice)
                {
                    if (readerDevice != null)
                    {
                        readerDevice.StopAvailabilityListening();
                        listeningForUSB = false;
                        readerDevice.SetReaderDeviceListener(null);
                        readerDevice.Disconnect();
                        readerDevice = null;
                    }

                    InitDevice();
                }
                else
                {
                    // Only the camera device types render a preview, so only they need to be moved
                    // into the new top container.
                    if (selectedDevice == ScanningDevice.Camera ||
                        selectedDevice == ScanningDevice.NativeCamera)
                        readerDevice.SetCameraPreviewContainer(listContainers[listContainers.Count - 1]);

                    // The status text is built from the enum name; with ScanningDevice.Camera the
                    // control receives "Camera Connected".
                    if (lastConnectionStatus == Com.Cognex.Dataman.Sdk.ConnectionState.Connected)
                    {
                        listElements[listElements.Count - 1].OnConnectionStateChanged(selectedDevice.ToString() + " Connected");
                    }
                    else
                    {
                        listElements[listElements.Count - 1].OnConnectionStateChanged("Disconnected");
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException("SetActiveReader", ex);
            }
        }

        // Redraws the selected sub-result in the top container's ImageView. With an Image present,
        // the graphics are drawn onto a copy of it. With graphics only, they are rendered at the
        // ImageView's size. With neither, the view is cleared.
        private void Element_ListResultIndexChanged(object sender, int selectedIndex)
        {
            try
            {
                System.GC.Collect();

                if (readResultsList[selectedIndex].Image != null)
                {
                    ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).SetImageBitmap
                            (RenderSvg(readResultsList[selectedIndex].ImageGraphics, readResultsList[selectedIndex].Image));
                }
                else if (readResultsList[selectedIndex].ImageGraphics != null)
                {
                    ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).SetImageBitmap(
                        RenderSvg(readResultsList[selectedIndex].ImageGraphics, ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).Width,
                        ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).Height));
                }
                else
                {
                    ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).SetImageBitmap((Android.Graphics.Bitmap)null);
                }
            }
            catch (Exception ex)
            {
                HandleException("Element_ListResultIndexChanged", ex);
            }
        }

        // Pops the top control and its container. The outcome depends on what remains: with no
        // controls left, the reader is torn down. If the new top wants a different device, the
        // reader is rebuilt. Otherwise the reader is reused and the new top is told the current
        // state.
        public void ReleaseReader()
        {
            try
            {
                if (isScanning)
                {
                    //Prevent further calls to OnReadResultReceived 
                    //For some reason the call to StopScanning will do that in BCR,
                    //and we can still receive a result despite calling StopScanning.
                    callResultReceived = false;
                    ToggleScanner();
                }

                ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).SetImageBitmap((Android.Graphics.Bitmap)null);
                // The popped container's image is cleared before it is removed from the stack.
                listContainers.RemoveAt(listContainers.Count - 1);

                listElements[listElements.Count - 1].OnToggleScanning -= (sender, e) =>
                {
                    ToggleScanner();
                };

                listElements[listElements.Count - 1].OnSelectDevice -= (sender, e) =>
                {
                    PickDevice(true);
                };

                // The method-group handler added in SetActiveReader is removed here by reference.
                listElements[listElements.Count - 1].ListResultIndexChanged -= Element_ListResultIndexChanged;

                // After this removal, Count-1 refers to the control that was underneath.
                listElements.RemoveAt(listElements.Count - 1);

                if (readerDevice != null)
                {
                    if (listElements.Count == 0)
                    {
                        readerDevice.StopAvailabilityListening();
                        listeningForUSB = false;
                        readerDevice.SetReaderDeviceListener(null);
                        readerDevice.Disconnect();
                        readerDevice = null;
                    }
                    else if (selectedDevice != listElements[listElements.Count - 1].SelectedDevice)
                    {
                        if (readerDevice != null)
                        {
                            readerDevice.StopAvailabilityListening();
                            listeningForUSB = false;
                            readerDevice.SetReaderDeviceListener(null);
                            readerDevice.Disconnect();
                            readerDevice = null;
                        }
                        InitDevice();
                    }
                    else
                    {
                        if (listElements[listElements.Count - 1].SelectedDevice == ScanningDevice.Camera
                            || listElements[listElements.Count - 1].SelectedDevice == ScanningDevice.NativeCamera)
                        {
                            // A failure to move the preview is only logged, so the connection
                            // state is still reported to the control.
                            try
                            {
                                readerDevice.SetCameraPreviewContainer(listContainers[listContainers.Count - 1]);
                            }
                            catch(Exception ex)
                            {
                                DebugInfo.WriteErrorLine("MainActivity ReleaseReader error: " + ex.ToString(), false);
                            }
                        }

                        if (lastConnectionStatus == Com.Cognex.Dataman.Sdk.ConnectionState.Connected)
                        {
                            listElements[listElements.Count - 1].OnConnectionStateChanged(selectedDevice.ToString() + " Connected");
                        }
                        else
                        {
                            listElements[listElements.Count - 1].OnConnectionStateChanged("Disconnected");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException("ReleaseReader", ex);
            }
        }

        // Chooses start or stop from the local flag rather than asking the reader. With no reader,
        // the flag is just reset to false, so the next toggle after a reader exists starts
        // scanning.
        private void ToggleScanner()
        {
            try
            {
                if (readerDevice != null)
                {
                    if (!isScanning)
                    {
                        readerDevice.StartScanning();
                        isScanning = true;
                    }
                    else
                    {
                        readerDevice.StopScanning();
                        isScanning = false;
                    }
                }
                else
                {
                    isScanning = false;
                }
            }
            catch (Exception ex)
            {
                HandleException("ToggleScanner", ex);
            }
        }

        // Builds a reader for the top control. USBScanner gets the MX device with availability
        // listening. Any other value except NoDevice gets the phone camera bound to the top
        // container. NoDevice opens the picker without a Cancel button instead.
        private void InitDevice()
        {
            try
            {
                // Reset so that results from the new reader are delivered rather than dropped.
                callResultReceived = true;
                selectedDevice = listElements[listElements.Count - 1].SelectedDevice;
                if (selectedDevice != ScanningDevice.NoDevice)
                {
                    if (selectedDevice == ScanningDevice.USBScanner)
                    {
                        readerDevice = ReaderDevice.GetMXDevice(this);
                        // Starts listening only if it is not already running, so repeated
                        // InitDevice calls do not start it twice.
                        if (!listeningForUSB)
                        {
                            readerDevice.StartAvailabilityListening();
                            listeningForUSB = true;
                        }
                    }
                    else
                    {
                        readerDevice = ReaderDevice.GetPhoneCameraDevice(this, 0, 4, listContainers[listContainers.Count - 1]);
                    }

                    readerDevice.SetReaderDeviceListener(this);
                    // Read results then carry the Image and ImageGraphics that
                    // OnReadResultReceived and Element_ListResultIndexChanged render.
                    readerDevice.EnableImage(true);
                    readerDevice.EnableImageGraphics(true);
                    // Passing this as the completion listener routes the outcome to
                    // OnConnectionCompleted. Later state changes arrive through
                    // OnConnectionStateChanged.
                    readerDevice.Connect(this);
                }
                else
                {
                    PickDevice(false);
                }
            }
            catch (Exception ex)
            {
                HandleException("InitDevice", ex);
            }
        }

        // Tears down the current reader and shows a two-item list. Choice 0 sets USBScanner on the
        // top control; any other choice sets Camera. InitDevice then runs. Back presses and
        // outside taps are disabled, so only a list item or Cancel closes the dialog and resets
        // dialogAppeared.
        private void PickDevice(bool cancelable)
        {
            try
            {
                if (dialogAppeared)
                {
                    return;
                }

                // Availability listening is stopped here, but the reader listener is not cleared
                // before Disconnect.
                if (listeningForUSB)
                {
                    if (readerDevice != null)
                    {
                        readerDevice.StopAvailabilityListening();
                    }
                    listeningForUSB = false;
                }

                if (readerDevice != null)
                {
                    readerDevice.Disconnect();
                    readerDevice = null;
                }

                AlertDialog.Builder pickDialog = new AlertDialog.Builder(this);
                pickDialog.SetTitle("Select device");
                Android.Widget.ArrayAdapter<String> arrayAdapter = new Android.Widget.ArrayAdapter<String>(this, Android.Resource.Layout.SimpleListItem1);
                arrayAdapter.Add("MX Scanner");
                arrayAdapter.Add("Mobile Camera");

                if (cancelable)
                {
                    // Cancel keeps the control's existing choice. If that choice is still
                    // NoDevice, InitDevice reopens the picker, this time without Cancel.
                    pickDialog.SetNegativeButton("Cancel", delegate (object sender, DialogClickEventArgs e)
                    {
                        dialogAppeared = false;
                        InitDevice();
                    });
                }

                pickDialog.SetAdapter(arrayAdapter, delegate (object sender, DialogClickEventArgs e)
                {
                    listElements[listElements.Count - 1].SelectedDevice = e.Which == 0 ? ScanningDevice.USBScanner : ScanningDevice.Camera;
                    dialogAppeared = false;
                    InitDevice();
                });

                AlertDialog dialog = pickDialog.Create();
                dialog.SetCancelable(false);
                dialog.SetCanceledOnTouchOutside(false);
                dialog.Show();
                // Set after Show, so a second call made while the dialog is open returns at the
                // guard.
                dialogAppeared = true;
            }
            catch (Exception ex)
            {
                HandleException("PickDevice", ex);
            }
        }

        #region IReaderDeviceListener implementation

        // When the device reports Available, for example an MX scanner becoming reachable again,
        // the current reader is reconnected. Any other availability disconnects it and reports
        // Disconnected to the top control.
        public void OnAvailabilityChanged(ReaderDevice reader)
        {
            try
            {
                if (reader.GetAvailability() == ReaderDevice.Availability.Available)
                {
                    if (readerDevice != null)
                    {
                        readerDevice.Connect(this);
                    }
                }
                else
                {
                    if (readerDevice != null)
                    {
                        readerDevice.Disconnect();
                    }
                    ReaderDisconnected();
                }
            }
            catch (Exception ex)
            {
                HandleException("OnAvailabilityChanged", ex);
            }
        }

        // Only Connected and Disconnected are acted on; any other connection state is ignored.
        public void OnConnectionStateChanged(ReaderDevice reader)
        {
            try
            {
                if (reader.ConnectionState == Com.Cognex.Dataman.Sdk.ConnectionState.Connected)
                {
                    ReaderConnected();
                }
                else if (reader.ConnectionState == Com.Cognex.Dataman.Sdk.ConnectionState.Disconnected)
                {
                    ReaderDisconnected();
                }
            }
            catch (Exception ex)
            {
                HandleException("OnConnectionStateChanged", ex);
            }
        }

        // A null error means the connection succeeded, and nothing is done here. Any error reports
        // Disconnected. A camera permission error on API 23 or later also requests the camera with
        // its own code, and a grant reconnects in CognexOnRequestPermissionsResult.
        public void OnConnectionCompleted(ReaderDevice reader, Java.Lang.Throwable error)
        {
            try
            {
                if (error != null)
                {
                    if (error is Com.Cognex.Dataman.Sdk.Exceptions.CameraPermissionException && Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
                    {
                        if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.Camera) != Android.Content.PM.Permission.Granted)
                        {
                            ActivityCompat.RequestPermissions(this, new String[] { Manifest.Permission.Camera }, REQUEST_PERMISSION_CODE);
                        }
                    }
                    ReaderDisconnected();
                }
            }
            catch (Exception ex)
            {
                HandleException("OnConnectionCompleted", ex);
            }
        }

        // Any result ends the scan. The result is then either dropped or turned into one
        // ScannedResult per read and passed to the top control. Example: three sub-results where
        // the second is not a good read give (0,text,symbology), (1,"NO READ",""),
        // (2,text,symbology), and the ImageView ends up showing sub-result 2.
        public void OnReadResultReceived(ReaderDevice reader, ReadResults results)
        {
            try
            {
                isScanning = false;

                // Drops the one result that can still arrive after StopScanning when the top
                // control changes, and re-arms delivery.
                if (!callResultReceived)
                {
                    callResultReceived = true;
                    return;
                }

                // A forced collection runs before new result bitmaps are allocated.
                System.GC.Collect();

                List<Controls.ScannedResult> scanResults = new List<Controls.ScannedResult>();

                // Replaced, not appended, so its positions always match the ScannedResult indexes
                // of this read.
                readResultsList = new List<ReadResult>();

                ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).SetImageBitmap((Android.Graphics.Bitmap)null);

                if (results != null)
                {
                    if (results.SubResults != null && results.SubResults.Count > 0)
                    {
                        for (int i = 0; i < results.SubResults.Count; i++)
                        {
                            readResultsList.Add(results.SubResults[i]);
                            if (results.SubResults[i].IsGoodRead)
                            {
                                ReaderDevice.Symbology symbology = results.SubResults[i].Symbology;
                                if (symbology != null)
                                {
                                    scanResults.Add(new Controls.ScannedResult(i, results.SubResults[i].ReadString, symbology.Name));
                                }
                                else
                                {
                                    scanResults.Add(new Controls.ScannedResult(i, results.SubResults[i].ReadString, "UNKNOWN SYMBOLOGY"));
                                }
                            }
                            else
                            {
                                scanResults.Add(new Controls.ScannedResult(i, "NO READ", ""));
                            }

                            // Each iteration overwrites the ImageView, so with several sub-results
                            // only the last one's image stays visible.
                            if (results.SubResults[i].Image != null)
                            {
                                ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).SetImageBitmap
                                        (RenderSvg(results.SubResults[i].ImageGraphics, results.SubResults[i].Image));
                            }
                            else if (results.SubResults[i].ImageGraphics != null)
                            {
                                ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).SetImageBitmap(
                                RenderSvg(results.SubResults[i].ImageGraphics, ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).Width,
                                ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).Height));
                            }
                            else
                            {
                                ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).SetImageBitmap((Android.Graphics.Bitmap)null);
                            }
                        }
                    }
                    else if (results.Count > 0)
                    {
                        // Without sub-results, only the first entry is used, even when Count is
                        // greater than one.
                        ReadResult result = results.GetResultAt(0);
                        readResultsList.Add(result);
                        if (result.IsGoodRead)
                        {
                            ReaderDevice.Symbology symbology = result.Symbology;
                            if (symbology != null)
                            {
                                scanResults.Add(new Controls.ScannedResult(0, result.ReadString, symbology.Name));
                            }
                            else
                            {
                                scanResults.Add(new Controls.ScannedResult(0, result.ReadString, "UNKNOWN SYMBOLOGY"));
                            }
                        }
                        else
                        {
                            scanResults.Add(new Controls.ScannedResult(0, "NO READ", ""));
                        }

                        if (result.Image != null)
                        {
                            ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).SetImageBitmap
                                    (RenderSvg(result.ImageGraphics, result.Image));
                        }
                        else if (result.ImageGraphics != null)
                        {
                            ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).SetImageBitmap(
                                RenderSvg(result.ImageGraphics, ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).Width,
                                ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).Height));
                        }
                        else
                        {
                            ((Android.Widget.ImageView)(listContainers[listContainers.Count - 1].GetChildAt(0))).SetImageBitmap((Android.Graphics.Bitmap)null);
                        }
                    }
                }
                else
                {
                    DebugInfo.WriteErrorLine("MainActivity OnReadResultReceived: results was null", true);
                }

                // The control is called even when scanResults is empty, for example when results
                // was null.
                if (listElements != null && listElements.Count > 0)
                {
                    listElements[listElements.Count - 1].OnResultReceived(scanResults);
                }
                else
                {
                    DebugInfo.WriteErrorLine("MainActivity OnReadResultReceived: listElements was null or empty", true);
                }
            }
            catch (Exception ex)
            {
                HandleException("OnReadResultReceived", ex);
            }
        }

        // Only updates state and the top control's text; it does not touch readerDevice. With an
        // empty stack, only the fields are reset.
        private void ReaderDisconnected()
        {
            try
            {
                isScanning = false;
                lastConnectionStatus = Com.Cognex.Dataman.Sdk.ConnectionState.Disconnected;

                if(listElements.Count > 0)
                    listElements[listElements.Count - 1].OnConnectionStateChanged("Disconnected");
            }
            catch (Exception ex)
            {
                HandleException("ReaderDisconnected", ex);
            }
        }

        // Reapplies all symbology settings from preferences on every connection, then sends two
        // DataMan commands, then reports "<device> Connected". Preference keys must match the
        // names the settings side stores; note that Qr is read under "QR". Five keys are read with
        // an extra true argument; the others use the one-argument GetBool.
        private void ReaderConnected()
        {
            try
            {
                isScanning = false;

                if (readerDevice != null)
                {
                    Preferences_Droid prefsSrvc = new Preferences_Droid();

                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Azteccode, prefsSrvc.GetBool("Azteccode"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.C11, prefsSrvc.GetBool("C11"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.C128, prefsSrvc.GetBool("C128", true), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.C25, prefsSrvc.GetBool("C25"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.C39, prefsSrvc.GetBool("C39", true), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.C93, prefsSrvc.GetBool("C93"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Codabar, prefsSrvc.GetBool("Codabar"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Databar, prefsSrvc.GetBool("Databar"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Datamatrix, prefsSrvc.GetBool("Datamatrix"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Dotcode, prefsSrvc.GetBool("Dotcode"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.EanUcc, prefsSrvc.GetBool("EanUcc"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.I2o5, prefsSrvc.GetBool("I2o5"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Maxicode, prefsSrvc.GetBool("Maxicode"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Micropdf417, prefsSrvc.GetBool("Micropdf417", true), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Msi, prefsSrvc.GetBool("Msi"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Pdf417, prefsSrvc.GetBool("Pdf417", true), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Pharmacode, prefsSrvc.GetBool("Pharmacode"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Planet, prefsSrvc.GetBool("Planet"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Postnet, prefsSrvc.GetBool("Postnet"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Qr, prefsSrvc.GetBool("QR"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Rpc, prefsSrvc.GetBool("Rpc"), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.UpcEan, prefsSrvc.GetBool("UpcEan", true), null);
                    readerDevice.SetSymbologyEnabled(ReaderDevice.Symbology.Vericode, prefsSrvc.GetBool("Vericode"), null);

                    readerDevice.DataManSystem.SendCommand("SET IMAGE.SIZE 3");
                    readerDevice.DataManSystem.SendCommand("SET VIBRATION.GOOD OFF");
                }
                // The status and text are updated even when readerDevice is null.
                lastConnectionStatus = Com.Cognex.Dataman.Sdk.ConnectionState.Connected;
                listElements[listElements.Count - 1].OnConnectionStateChanged(selectedDevice.ToString() + " Connected");

            }
            catch (Exception ex)
            {
                HandleException("ReaderConnected", ex);
            }
        }

        #endregion

        #region ActivityCompat.IOnRequestPermissionsResultCallback implementation

        // Handles only the camera request code. Only the first grant result is checked, because
        // that request asks for one permission. If denied and a rationale may be shown, OK asks
        // again. If denied permanently, only Cancel is offered. Either Cancel reports
        // Disconnected.
        public void CognexOnRequestPermissionsResult(int requestCode, [GeneratedEnumAttribute] Permission[] grantResults)
        {
            try
            {
                if (requestCode == REQUEST_PERMISSION_CODE)
                {
                    if (grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted)
                    {
                        if (readerDevice != null)
                        {
                            readerDevice.Connect(this);
                        }
                    }
                    else if (ActivityCompat.ShouldShowRequestPermissionRationale(this, Manifest.Permission.Camera))
                    {
                        new AlertDialog.Builder(this)
                            .SetMessage("You need to allow access to the Camera to use Camera Device")
                            .SetPositiveButton("OK", delegate (object senderAlert, DialogClickEventArgs args)
                            {
                                ActivityCompat.RequestPermissions(this, new String[] { Manifest.Permission.Camera }, REQUEST_PERMISSION_CODE);
                            })
                            .SetNegativeButton("CANCEL", delegate (object sender, DialogClickEventArgs args)
                            {
                                ReaderDisconnected();
                            })
                            .Show();
                    }
                    else
                    {
                        new AlertDialog.Builder(this)
                            .SetMessage("You need to allow access to the Camera to use Camera Device")
                            .SetNegativeButton("CANCEL", delegate (object sender, DialogClickEventArgs args)
                            {
                                ReaderDisconnected();
                            })
                            .Show();
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException("CognexOnRequestPermissionsResult", ex);
            }
        }

        #endregion

        // Parses the SVG overlay, sizes its document to the source bitmap, and draws it onto a
        // mutable copy, leaving the source unchanged. For a 640x480 image, the document height is
        // "480" and the width is "640". On a Java exception, the original bitmap is returned
        // without the overlay. Other exception types propagate to the caller's try.
        private static Android.Graphics.Bitmap RenderSvg(string svgString, Android.Graphics.Bitmap bitmap)
        {
            try
            {
                if (svgBitmap != null)
                {
                    svgBitmap.Dispose();
                    svgBitmap = null;
                }

                var svg = Com.Caverock.Androidsvg.SVG.GetFromString(svgString);
                svg.SetDocumentHeight(bitmap.Height.ToString());
                svg.SetDocumentWidth(bitmap.Width.ToString());
                // The copy must be mutable (true) for a Canvas to draw on it.
                svgBitmap = bitmap.Copy(bitmap.GetConfig(), true);
                Android.Graphics.Canvas canvas = new Android.Graphics.Canvas(svgBitmap);
                svg.RenderToCanvas(canvas);
                return svgBitmap;
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
                Instance.HandleException("RenderSvg", e);
            }
            return bitmap;
        }

        // Renders the overlay alone onto a new ARGB_8888 bitmap of the given size, which callers
        // take from the ImageView. If the view has not been laid out and its width or height is 0,
        // CreateBitmap throws, the catch reports it, and null is returned, which clears the view.
        private static Android.Graphics.Bitmap RenderSvg(string svgString, int width, int height)
        {
            try
            {
                if (svgBitmap != null)
                {
                    svgBitmap.Dispose();
                    svgBitmap = null;
                }

                var svg = Com.Caverock.Androidsvg.SVG.GetFromString(svgString);
                svg.SetDocumentHeight(height.ToString());
                svg.SetDocumentWidth(width.ToString());
                svgBitmap = Android.Graphics.Bitmap.CreateBitmap(width, height, Android.Graphics.Bitmap.Config.Argb8888);
                Android.Graphics.Canvas canvas = new Android.Graphics.Canvas(svgBitmap);
                //Bitmap to draw on. Transparent background is required for the overlay view. 
                svg.RenderToCanvas(canvas);
                return svgBitmap;
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
                Instance.HandleException("RenderSvg", e);
            }
            return null;
        }

        #region Exception Handling

        // Resolved lazily from App.Locator on first use, so it is only looked up once an error
        // needs to be shown.
        private IMessageBoxService MessageBoxService
        {
            get
            {
                if (_MessageBoxService == null)
                {
                    _MessageBoxService = App.Locator.MessageBoxService;
                }
                return _MessageBoxService;
            }
        }

        // Logs at once and posts the message box to the main thread, so it can be called from any
        // thread. A failure while showing the message is swallowed. If posting itself fails, the
        // second exception is logged, so this method does not throw.
        private void HandleException(string methodName, Exception ex)
        {
            try
            {
                DebugInfo.WriteErrorLine("MainActivity " + methodName + " error: " + ex.ToString(), true);

                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await MessageBoxService.ShowOkMessageAsync(Strings.Error, "There was an error: " + ex.Message);
                    }
                    catch
                    {
                    }
                });
            }
            catch (Exception ex2)
            {
                try
                {
                    DebugInfo.WriteErrorLine("MainActivity " + methodName + " error: " + ex2.ToString(), true);
                }
                catch
                {
                }
            }
        }

        #endregion

        #region UsbDeviceDetachedReceiver class
        // Receives USB detach broadcasts while the activity is resumed and passes them to the
        // serial cable service.
        private class UsbDeviceDetachedReceiver : Android.Content.BroadcastReceiver
        {
            private readonly string TAG = typeof(UsbDeviceDetachedReceiver).Name;

            public UsbDeviceDetachedReceiver()
            {
            }

            /// <summary>
            /// async void. The try also covers the awaited device refresh, so its exceptions go to
            /// HandleException. Without a serial cable instance, nothing is notified.
            /// </summary>
            public async override void OnReceive(Context context, Intent intent)
            {
                try
                {
                    // If the extra is missing or not a UsbDevice, device is null, and the log line
                    // below throws into the catch.
                    UsbDevice device = intent.GetParcelableExtra(UsbManager.ExtraDevice) as UsbDevice;

                    DebugInfo.WriteInfoLine($"USB device detached: {device.DeviceName} {TAG}");

                    if (SerialCable_Droid.Instance != null)
                    {
                        DebugInfo.WriteInfoLine($"Serial cable instance is already created, notifying of USB disconnection...{TAG}");

                        // The detach is raised before the device list is refreshed.
                        SerialCable_Droid.Instance.RaiseUsbDetached();

                        await SerialCable_Droid.Instance.RefreshDevicesAsync();
                    }
                }
                catch (Exception ex)
                {
                    MainActivity.Instance.HandleException("UsbDeviceDetachedReceiver.OnReceive", ex);
                }
            }
        }
        #endregion
    }
}
