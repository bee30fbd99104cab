using System.Linq;
using MobileXApiModel.Model;

namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// A location of the account as the sales screen lists it, with the driver's choice.
    /// </summary>
    public class LocationView : LocationModel
    {
        public LocationView(LocationModel location)
        {
            foreach (var property in typeof(LocationModel).GetProperties().Where(p => p.CanWrite))
            {
                property.SetValue(this, property.GetValue(location));
            }
        }

        public bool IsSelected { get; set; }
    }
}
