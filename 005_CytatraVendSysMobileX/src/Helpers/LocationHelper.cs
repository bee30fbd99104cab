using System;

namespace Cytatra.VendSysMobileX.Helpers
{
    /// <summary>
    /// Opens places in the map app chosen in the preferences (MapProvider 1 Google, 2 Waze,
    /// 3 Apple).
    /// </summary>
    public static class LocationHelper
    {
        /// <summary>
        /// Navigates to the coordinates, or to the address when they are not known.
        /// </summary>
        public static async void OnNavigateMap(double? longitude, double? latitude, string address)
        {
            Utility.SaveMethodName($"LocationHelper: Function: {Utility.GetMethodName()}");
            bool hasPosition = longitude.HasValue && latitude.HasValue;
            string destination = hasPosition ? FormattableString.Invariant($"{latitude},{longitude}") : Uri.EscapeDataString(address ?? string.Empty);
            switch (Depends.Preferences.GetInt("MapProvider", 0))
            {
                case 2:
                    await XamEssentials.OpenUri(new Uri(hasPosition ? FormattableString.Invariant($"waze://?ll={latitude}%20{longitude}&navigate=yes") : $"waze://?q={destination}&navigate=yes"));
                    break;
                case 3:
                    await XamEssentials.OpenUri(new Uri($"http://maps.apple.com/?daddr={destination}"));
                    break;
                default:
                    await XamEssentials.OpenUri(new Uri($"http://maps.google.com/?daddr={destination}"));
                    break;
            }
        }
    }
}
