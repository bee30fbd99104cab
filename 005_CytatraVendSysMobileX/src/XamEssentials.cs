/*
 * Static helpers wrap Xamarin.Essentials device features: composing email, dialing, launching
 * URIs, checking and requesting permissions, reading display size and checking connectivity. Most
 * members catch any exception, log it through DebugInfo.WriteErrorLine and return a neutral result
 * (false, Unknown with null, or nothing) instead of throwing. The location permission helpers
 * check LocationAlways first, then LocationWhenInUse, and prompt for WhenInUse only when neither
 * is granted. A static cancellation token source is kept here so one caller can store the source
 * for a pending location request and another can cancel it later through
 * CancelPendingLocationRequest.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Cytatra.VendSysMobileX.Helpers;

namespace Cytatra.VendSysMobileX
{
    // Utility Functions
    public class XamEssentials
    {       
        /// <summary>
        /// Static backing store shared across the app, so only one pending location request can be
        /// tracked at a time; it is null until a caller assigns a source.
        /// </summary>
        private static CancellationTokenSource _LocationRequestCancellationTokenSource;        

        public XamEssentials()
        {

        }
        /// <summary>
        /// A null or empty recipient is skipped silently. The compose call is started without
        /// awaiting its task, so the method returns at once and the catch sees only exceptions
        /// thrown before that task is returned.
        /// </summary>
        public static void SendEmail(String sendTo, String subject, String body)
        {
            try
            {
                if (!String.IsNullOrEmpty(sendTo))
                {
                    // sendTo is passed as the single entry of the recipient list.
                    Xamarin.Essentials.Email.ComposeAsync(subject, body, sendTo);
                }
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("SendEmail error:" + ex.ToString(), false);
            }
        }
        /// <summary>
        /// A null or empty number does nothing; any exception from opening the dialer is logged and
        /// swallowed.
        /// </summary>
        public static void PhoneCall(string number)
        {
            try
            {
                if (!String.IsNullOrEmpty(number))
                {
                    Xamarin.Essentials.PhoneDialer.Open(number);
                }
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("PhoneCall error:" + ex.ToString(), false);
            }
        }
        /// <summary>
        /// The result reports what CanOpenAsync said, not whether the launch worked: if
        /// CanOpenAsync returns true and OpenAsync then throws, the error is logged and true is
        /// still returned. If CanOpenAsync itself throws, res is still false.
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> OpenUri(Uri uri)
        {
            bool res = false;
            try
            {
                res = await Xamarin.Essentials.Launcher.CanOpenAsync(uri);
                if (res)
                {
                    await Xamarin.Essentials.Launcher.OpenAsync(uri);
                }
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("OpenUri error:" + ex.ToString(), false);
            }
            return res;
        }
        /// <summary>
        /// True when either LocationAlways or LocationWhenInUse is already granted, with no prompt.
        /// Otherwise only WhenInUse is requested, never Always, and the request result decides the
        /// answer. Any exception yields false.
        /// </summary>
        public async static Task<bool> GetLocationPermission()
        {
            try
            {
                // The Unknown start value is overwritten by the first check and only matters for
                // readability.
                Xamarin.Essentials.PermissionStatus status = Xamarin.Essentials.PermissionStatus.Unknown;                
                status = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.LocationAlways>();
                if (status != Xamarin.Essentials.PermissionStatus.Granted)
                {
                    status = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>();
                    if (status != Xamarin.Essentials.PermissionStatus.Granted)
                    {
                        status = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>();
                    }
                }
                return (status == Xamarin.Essentials.PermissionStatus.Granted);
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("GetLocationPermission error:" + ex.ToString(), false);
                return false;
            }
        }
        /// <summary>
        /// Same check order as GetLocationPermission, but the caller also learns which level was
        /// granted. Item2 is a LocationAlways or LocationWhenInUse instance on success, or null
        /// otherwise. For example, with Always not granted and WhenInUse undecided, the user is
        /// prompted; a grant returns (Granted, LocationWhenInUse) and a refusal returns (Denied,
        /// null).
        /// </summary>
        public async static Task<Tuple<Xamarin.Essentials.PermissionStatus, object>> GetLocationPermissionStatusAndType()
        {
            try
            {
                Xamarin.Essentials.PermissionStatus PermissionStatus = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.LocationAlways>();
                if (PermissionStatus == Xamarin.Essentials.PermissionStatus.Granted)
                {
                    return new Tuple<Xamarin.Essentials.PermissionStatus, object>(Xamarin.Essentials.PermissionStatus.Granted, new Xamarin.Essentials.Permissions.LocationAlways());
                }
                else
                {
                    PermissionStatus = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>();
                    if (PermissionStatus == Xamarin.Essentials.PermissionStatus.Granted)
                    {
                        return new Tuple<Xamarin.Essentials.PermissionStatus, object>(Xamarin.Essentials.PermissionStatus.Granted, new Xamarin.Essentials.Permissions.LocationWhenInUse());
                    }
                    else
                    {
                        PermissionStatus = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>();
                        // Item1 carries the real request outcome, so a caller can tell Denied from
                        // other non-granted states even though Item2 is null for all of them.
                        return new Tuple<Xamarin.Essentials.PermissionStatus, object>(PermissionStatus, (PermissionStatus == Xamarin.Essentials.PermissionStatus.Granted) ? new Xamarin.Essentials.Permissions.LocationWhenInUse() : null);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("GetLocationPermissionStatusAndType error:" + ex.ToString(), false);
                // Unknown with null marks a failure inside the helper itself, which a caller can
                // tell apart from a user refusal.
                return new Tuple<Xamarin.Essentials.PermissionStatus, object>(Xamarin.Essentials.PermissionStatus.Unknown, null);
            }
        }
        /// <summary>
        /// Checks the photo library permission and prompts only if it is not already granted; any
        /// exception yields false.
        /// </summary>
        public async static Task<bool> GetPhotoPermission()
        {
            try
            {
                Xamarin.Essentials.PermissionStatus status = Xamarin.Essentials.PermissionStatus.Unknown;
                status = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.Photos>();
                if (status != Xamarin.Essentials.PermissionStatus.Granted)
                {
                    status = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.Photos>();
                }
                return (status == Xamarin.Essentials.PermissionStatus.Granted);
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("GetPhotoPermission error:" + ex.ToString(), false);
                return false;
            }
        }
        /// <summary>
        /// Same check-then-request pattern as the photo helper, applied to the camera permission.
        /// </summary>
        public async static Task<bool> GetCameraPermission()
        {
            try
            {
                Xamarin.Essentials.PermissionStatus status = Xamarin.Essentials.PermissionStatus.Unknown;
                status = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.Camera>();
                if (status != Xamarin.Essentials.PermissionStatus.Granted)
                {
                    status = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.Camera>();
                }
                return (status == Xamarin.Essentials.PermissionStatus.Granted);
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("GetCameraPermission error:" + ex.ToString(), false);
                return false;
            }
        }
        /// <summary>
        /// Same check-then-request pattern, applied to the network state permission.
        /// </summary>
        public async static Task<bool> GetNetworkPermission()
        {
            try
            {
                Xamarin.Essentials.PermissionStatus status = Xamarin.Essentials.PermissionStatus.Unknown;
                status = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.NetworkState>();
                if (status != Xamarin.Essentials.PermissionStatus.Granted)
                {
                    status = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.NetworkState>();
                }
                return (status == Xamarin.Essentials.PermissionStatus.Granted);
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("GetNetworkPermission error:" + ex.ToString(), false);
                return false;
            }
        }
        /// <summary>
        /// Converts the physical pixel width to device-independent units by dividing by the
        /// density; for example 1080 pixels at density 2.75 gives about 392.7. Unlike most members
        /// here, it has no exception handling.
        /// </summary>
        public static double MainDisplayWidth
        {
            get
            {
                return Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Width / Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;
            }
        }
        /// <summary>
        /// Height in device-independent units, worked out the same way as MainDisplayWidth.
        /// </summary>
        public static double MainDisplayHeight
        {
            get
            {
                return Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Height / Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;
            }
        }
        /// <summary>
        /// On WPF this only reports whether some network adapter is available, which does not prove
        /// internet access. On other platforms only NetworkAccess.Internet counts, so Local or
        /// ConstrainedInternet reads as offline. Any exception also reads as offline.
        /// </summary>
        public static bool IsOnline
        {
            get
            {
                try
                {
                    if (Xamarin.Forms.Device.RuntimePlatform == "WPF")
                    {
                        return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();//Connectivity did not work properly on WPF.
                    }
                    else
                    {
                        return Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet;
                    }                    
                }
                catch (Exception ex)
                {
                    DebugInfo.WriteErrorLine("IsOnline error:" + ex.ToString(), false);
                    return false;
                }
            }
        }
        /// <summary>
        /// Assigning a new source neither cancels nor disposes the previous one, so call
        /// CancelPendingLocationRequest first if the earlier request must stop.
        /// </summary>
        public static CancellationTokenSource LocationRequestCancellationTokenSource
        {
            get
            {
                return _LocationRequestCancellationTokenSource;
            }
            set
            {
                _LocationRequestCancellationTokenSource = value;
            }
        }
        /// <summary>
        /// Cancels only when a source is set and has not already been cancelled, so repeated calls
        /// are harmless. An exception from Cancel, such as on a disposed source, is logged and
        /// swallowed.
        /// </summary>
        public static void CancelPendingLocationRequest()
        {
            try
            {
                if ((LocationRequestCancellationTokenSource != null) && (!LocationRequestCancellationTokenSource.IsCancellationRequested))
                {
                    LocationRequestCancellationTokenSource.Cancel();
                }
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("CancelPendingLocationRequest error:" + ex.ToString(), false);
            }
        }
        /// <summary>
        /// Static message slot that starts as an empty string; nothing in this class writes to it,
        /// so its value comes from callers.
        /// </summary>
        public static string GetLocationFailure { get; set; } = string.Empty;
    }
}
