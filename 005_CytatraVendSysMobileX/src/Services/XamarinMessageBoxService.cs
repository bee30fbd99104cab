using System.Linq;
using System.Threading.Tasks;
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Services
{
    /// <summary>
    /// Shows the app's messages with Xamarin.Forms' alerts, action sheets and prompts, on the page
    /// the user sees.
    /// </summary>
    public class XamarinMessageBoxService : IMessageBoxService
    {
        private static Page CurrentPage
        {
            get
            {
                var mainPage = Application.Current.MainPage;
                return mainPage.Navigation.ModalStack.LastOrDefault()
                    ?? mainPage.Navigation.NavigationStack.LastOrDefault()
                    ?? mainPage;
            }
        }

        public Task<bool> ShowAsync(string title, string message, MessageBox.Buttons buttons)
        {
            return MessageBox.ShowAsync(CurrentPage, title, message, buttons);
        }

        public Task ShowOkMessageAsync(string title, string message)
        {
            return MessageBox.ShowAsync(CurrentPage, title, message, MessageBox.Buttons.OK);
        }

        public Task<string> ShowActionSheetAsync(string title, string cancel, string destruction, params string[] buttons)
        {
            return Device.InvokeOnMainThreadAsync(() => CurrentPage.DisplayActionSheet(title, cancel, destruction, buttons));
        }

        /// <summary>
        /// The sizes only matter to a custom popup; the action sheet sizes itself.
        /// </summary>
        public Task<string> ShowMessageWithActionSheetAsync(string title, string Message, string[] buttons, decimal? deviceHeightPercent = null, decimal? deviceWidthPercent = null, decimal? height = null, decimal? width = null, decimal? titleFontSize = null, decimal? contentFontSize = null)
        {
            return Device.InvokeOnMainThreadAsync(() => CurrentPage.DisplayActionSheet($"{title}\n{Message}", null, null, buttons));
        }

        /// <summary>
        /// Returns the edited note, or null when the user cancels.
        /// </summary>
        public Task<string> ShowNoteViewAsync(string title, string availableNotes = null, string placeHolder = null)
        {
            return Device.InvokeOnMainThreadAsync(() => CurrentPage.DisplayPromptAsync(title, null, Strings.OK, Strings.Cancel, placeHolder, -1, Keyboard.Text, availableNotes ?? string.Empty));
        }
    }
}
