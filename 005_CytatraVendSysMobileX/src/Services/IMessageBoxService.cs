/*
 * Declares the app's message and dialog calls, each returning a Task so callers await the user's
 * choice: a yes/no style result, a chosen button label, entered note text, or plain completion.
 */
using System.Threading.Tasks;

using Cytatra.VendSysMobileX.Helpers;

namespace Cytatra.VendSysMobileX.Services
{
    public interface IMessageBoxService
    {
        Task<bool> ShowAsync(string title, string message, MessageBox.Buttons buttons);
        Task<string> ShowActionSheetAsync(string title, string cancel, string destruction, params string[] buttons);
        /// <summary>
        /// Every sizing and font argument is an optional nullable decimal, so callers pass only the
        /// ones they need and leave the rest null.
        /// </summary>
        Task<string> ShowMessageWithActionSheetAsync(string title, string Message, string[] buttons, decimal? deviceHeightPercent = null, decimal? deviceWidthPercent = null, decimal? height = null, decimal? width = null, decimal? titleFontSize = null, decimal? contentFontSize = null);
        Task<string> ShowNoteViewAsync(string title, string availableNotes = null, string placeHolder = null);
        Task ShowOkMessageAsync(string title, string message);
    }
}
