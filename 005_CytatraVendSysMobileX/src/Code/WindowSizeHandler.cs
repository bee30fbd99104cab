using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Code
{
    /// <summary>
    /// Sizes of the app's window, for pages that lay themselves out in code.
    /// </summary>
    public static class WindowSizeHandler
    {
        /// <summary>
        /// The width the pages are shown in: that of the app's main page.
        /// </summary>
        public static double GetContainerGridWidth()
        {
            return Application.Current.MainPage.Width;
        }
    }
}
