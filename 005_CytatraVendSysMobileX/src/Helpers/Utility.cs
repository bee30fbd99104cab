using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Cytatra.VendsysMobileX.Model;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Helpers
{
    /// <summary>
    /// Small helpers used all over the app.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// The method entered last, kept so a crash report can say where the app was.
        /// </summary>
        public static string LastMethodName { get; private set; }

        public static void SaveMethodName(string methodName)
        {
            LastMethodName = methodName;
        }

        /// <summary>
        /// The calling member's name; callers that pass a name get it back.
        /// </summary>
        public static string GetMethodName([CallerMemberName] string methodName = "")
        {
            return methodName;
        }

        /// <summary>
        /// Describes the device, the platform and the app version for the login log line.
        /// </summary>
        public static string GetDeviceInfo()
        {
            SaveMethodName($"Utility: Function: {GetMethodName()}");

            var appInfo = Depends.AppInfo;
            var deviceInfo = new DeviceInfoModel
            {
                MobileXVersion = appInfo?.Version,
                Platform = Device.RuntimePlatform,
                Idiom = Device.Idiom.ToString(),
                Model = appInfo?.DeviceModel,
                CurrentFormatProviderCulture = System.Globalization.CultureInfo.CurrentCulture.Name
            };

            return deviceInfo.ToString();
        }

        /// <summary>
        /// Stores the device's current position for the logged-in route; the GPS rows are uploaded
        /// when the route synchronizes. Without a driver, a permission or a fix nothing is stored.
        /// </summary>
        public static async Task UpdateGpsLocationData()
        {
            SaveMethodName($"Utility: Function: {GetMethodName()}");

            try
            {
                if (Session.Driver == null || !await XamEssentials.GetLocationPermission())
                {
                    return;
                }

                var location = await Xamarin.Essentials.Geolocation.GetLocationAsync();
                if (location == null)
                {
                    return;
                }

                App.Locator.DataAccess.InsertGpsData(new GPSDataModel
                {
                    Time = DateTime.Now,
                    RouteId = Session.Driver.Id,
                    Latitude = location.Latitude,
                    Longitude = location.Longitude,
                    Speed = location.Speed,
                    Heading = location.Course
                });
            }
            catch (Exception ex)
            {
                await DebugInfo.WriteErrorLineAsync("UpdateGpsLocationData error: " + ex);
            }
        }
    }
}
