using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Forms
{
    /// <summary>
    /// Shown while the app is busy before another page can open.
    /// </summary>
    public class LoadingPage : ContentPage
    {
        public LoadingPage()
        {
            BindingContext = App.Locator.LoadingViewModel;
            Content = new ActivityIndicator { IsRunning = true, VerticalOptions = LayoutOptions.Center };
        }
    }
}
