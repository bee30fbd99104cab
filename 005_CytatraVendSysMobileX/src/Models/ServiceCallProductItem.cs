using MobileXApiModel.Model.Technician;

namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// A product line of a service call raised on the route, as SaveServiceCall stores it.
    /// </summary>
    public class ServiceCallProductItem : ServiceCallProductBase
    {
    }
}
