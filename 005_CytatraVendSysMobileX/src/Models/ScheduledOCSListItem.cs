using MobileXApiModel.Model;

namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// A scheduled OCS stop being worked: the location it is for (null for a pickup stop, which
    /// has no location of its own) and whether its transaction is done.
    /// </summary>
    public class ScheduledOCSListItem
    {
        public LocationModel Location { get; set; }
        public bool Completed { get; set; }
    }
}
