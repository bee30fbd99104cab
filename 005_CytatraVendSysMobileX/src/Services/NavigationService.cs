/*
 * Declares a NavigationService class that has only an empty constructor.
 */
namespace Cytatra.VendSysMobileX.Services
{
    internal class NavigationService
    {
        public NavigationService()
        {
        }
    }
}
