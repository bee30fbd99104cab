/*
 * Result of a license check: whether it was validated, and the company id and name.
 */
namespace Cytatra.VendSysMobileX.Model
{
    public class LicenseResult
    {
        public bool Validated
        {
            get; set;
        }

        public string CompanyID
        {
            get; set;
        }

        public string CompanyName
        {
            get; set;
        }
    }
}
