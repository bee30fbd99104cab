/*
 * Carries the values a device signs in with: company id and name, user name, password, PIN, route,
 * device id, driver name and a version string. Every member is a settable string except the
 * integer RouteID.
 */
namespace Cytatra.VendSysMobileX.Model
{
    public class Credential
    {
        public string CompanyID
        {
            get; set;
        }
         
        public string CompanyName
        {
            get; set;
        }

        public string Username
        {
            get; set;
        }

        public string Password
        {
            get; set;
        }

        public string Version
        {
            get; set;
        }

        public int RouteID
        {
            get; set;
        }

        public string PIN
        {
            get; set;
        }

        public string DeviceID
        {
            get; set;
        }

        public string DriverName
        {
            get; set;
        }
    }
}
