/*
 * Name and value pair for a web app setting, both strings, with no parsing or defaults.
 */
namespace Cytatra.VendsysMobileX.Model
{
    public class WebAppSettingModel
    {
        public string Name
        {
            get;
            set;
        }

        public string Value
        {
            get;
            set;
        }
    }
}
