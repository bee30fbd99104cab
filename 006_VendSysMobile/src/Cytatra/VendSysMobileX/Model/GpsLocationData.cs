using Xamarin.Essentials;
namespace Cytatra.VendsysMobileX.Model
{
    /// <summary>
    /// Represents a GPS location and information.
    /// </summary>
    public class GpsLocationData
    {
        /// <summary>
        /// Returns a new instance on every read, with no Location, so IsValid is false.
        /// </summary>
        public static GpsLocationData Default => new GpsLocationData();

        public Location Location
        {
            get;
            set;
        }

        public bool IsValid => Location != null;
    }
}
