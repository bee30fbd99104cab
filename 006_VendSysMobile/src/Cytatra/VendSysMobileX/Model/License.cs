/*
 * Company id and name plus a nullable curbside-picking flag that stays null when no value is set.
 */
namespace Cytatra.VendsysMobileX.Model
{
    public class License
    {
        public string CompanyID
        {
            get; set;
        }

        public string CompanyName
        {
            get; set;
        }

        public bool? DisableCurbsidePicking
        {
            get;
            set;
        }

    }
}
