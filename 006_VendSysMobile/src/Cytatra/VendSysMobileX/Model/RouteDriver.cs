/*
 * Driver entry for a route, with a flag for showing transaction costs.
 */
namespace Cytatra.VendSysMobileX.Model
{
    public class RouteDriver
    {
        public int Id
        {
            get;
            set;
        }

        public string DriverName
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public bool ShowTransactionCosts
        {
            get;
            set;
        }

        /// <summary>
        /// Joins driver name and description with " - "; a null part becomes empty text, so a null
        /// name gives " - " followed by the description.
        /// </summary>
        public override string ToString()
        {
            return DriverName + " - " + Description;
        }
    }
}
