/*
 * Looks up a named color, using the page's own resources first and the application-wide resources
 * as the fallback.
 */
namespace Cytatra.VendSysMobileX.Forms
{
    using Xamarin.Forms;

    /// <summary>
    /// Service calls page.
    /// </summary>
    public partial class ServiceCallsPage : ContentPage
    {
        private Color GetResourceColor(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (Color)value;
            }

            // A key missing from both dictionaries, or a value that is not a Color, throws here.
            return (Color)Application.Current.Resources[key];
        }
    }
}
