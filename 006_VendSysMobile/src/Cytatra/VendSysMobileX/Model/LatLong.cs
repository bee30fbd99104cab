/*
 * Plain latitude and longitude in double precision, with no range checks on either value.
 */
using Xamarin.Essentials;

namespace Cytatra.VendsysMobileX.Model
{
    public class LatLong
    {
        public double Latitude
        {
            get;
            set;
        }

        public double Longitude
        {
            get;
            set;
        }
    }
}
