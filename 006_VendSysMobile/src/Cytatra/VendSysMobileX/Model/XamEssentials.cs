/*
 * Static helpers that wrap Xamarin.Essentials device services: composing email, dialing a phone,
 * launching a URI, checking connectivity, requesting runtime permissions and reading the display
 * size. Each permission method checks the current status first and asks the user only when it is
 * not granted. It returns true only for a Granted result and false on any exception. IsOnline uses
 * the .NET network interface check on WPF and Essentials connectivity elsewhere. One static
 * cancellation token source is shared for location requests; it is assigned through
 * LocationRequestCancellationTokenSource and cancelled by CancelPendingLocationRequest.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
namespace Cytatra.VendsysMobileX.Model
{

    public class XamEssentials
    {

        #region BINDABLE_PROPERTIES

        /// <summary>
        /// Backing store for LocationRequestCancellationTokenSource; it is static, so every caller
        /// reads and replaces the same source.
        /// </summary>
        static CancellationTokenSource _LocationRequestCancellationTokenSource;
        #endregion

        #region METHODS


        public static void SendEmail(string sendTo, string subject, string body)
        {  
            if (!string.IsNullOrEmpty(sendTo))
            {
                // The compose call is started without awaiting, so the method returns before the
                // composer opens; a null or empty recipient skips it entirely.
                Email.ComposeAsync(subject, body, sendTo);
            }
        }

        public static void PhoneCall(string number)
        {
            if (!string.IsNullOrEmpty(number))
            {
                PhoneDialer.Open(number);
            }
        }

        public static async Task<bool> OpenUri(Uri uri)
        {
             
            // Opens the URI only if the platform reports a handler for it; the returned flag tells
            // the caller whether it was opened.
            bool res = await Launcher.CanOpenAsync( uri);

            if (res)
            {
                await Launcher.OpenAsync(uri);
            }

            return res;
        }

        public static bool IsOnline
        {
            get
            {
                try{

                    // On WPF any available network interface counts as online; elsewhere only full
                    // internet access counts, so limited or local-only access returns false.
                    if (Device.RuntimePlatform == "WPF")
                    {
                         return  System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable(); 
                    }
                    else
                    {
                        return Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.Internet;
                    }
                }
                catch  { 
                    // Any failure while reading connectivity is reported as offline.
                    return false;
                }
            }
        }


        public static async Task<bool> GetLocationPermission()
        {
            try
            {
                PermissionStatus status = new PermissionStatus();

                // LocationAlways is only checked, never requested; if it is not granted, the
                // method falls back to checking and then asking for when-in-use access.
                status = await Permissions.CheckStatusAsync<Permissions.LocationAlways>();

                if (status != PermissionStatus.Granted)
                {
                    status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

                    if (status != PermissionStatus.Granted)
                        status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
                }


                if (status == PermissionStatus.Granted)
                    return true;
                else
                    return false;
            }
            catch (Exception )
            {
                return false;
            }
        }


        public static async Task<bool> GetPhotoPermission()
        {
            try
            {
                PermissionStatus status = await Permissions.CheckStatusAsync<Permissions.Photos>();

                if (status != PermissionStatus.Granted)
                    status = await Permissions.RequestAsync<Permissions.Photos>();


                if (status == PermissionStatus.Granted)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }


        public static async Task<bool> GetCameraPermission()
        {
            try
            {
                PermissionStatus status = await Permissions.CheckStatusAsync<Permissions.Camera>();

                if (status != PermissionStatus.Granted)
                    status = await Permissions.RequestAsync<Permissions.Camera>();


                if (status == PermissionStatus.Granted)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }



        public static async Task<bool> GetNetworkPermission()
        {
            try
            {
                PermissionStatus status = await Permissions.CheckStatusAsync<Permissions.NetworkState>();

                if (status != PermissionStatus.Granted)
                    status = await Permissions.RequestAsync<Permissions.NetworkState>();


                if (status == PermissionStatus.Granted)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }


        public static double MainDisplayWidth
        {
            // Converts pixels to device-independent units; for example, 1080 px at density 3 gives
            // 360.
            get { return DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density; }
        }
         
        public static double MainDisplayHeight
        {
            get { return DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density; }
        }

        public static CancellationTokenSource LocationRequestCancellationTokenSource
        {
            get { return _LocationRequestCancellationTokenSource; }
            set { _LocationRequestCancellationTokenSource = value; }
        }

        public static string GetLocationFailure { get; set; } = string.Empty;

        public static void CancelPendingLocationRequest()
        {
            try
            {
                // Cancels only when a source exists and has not already been cancelled. The source
                // is left in place, not cleared or disposed, and any exception from Cancel is
                // swallowed.
                if (LocationRequestCancellationTokenSource != null)
                    if (!LocationRequestCancellationTokenSource.IsCancellationRequested)
                        LocationRequestCancellationTokenSource.Cancel();
            }
            catch { }
        }
        #endregion
    }

}
