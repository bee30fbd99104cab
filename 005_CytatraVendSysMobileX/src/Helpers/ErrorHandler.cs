/*
 * Shows error messages to the user through a view model's OK dialog, and writes failures of the
 * dialog itself to DebugInfo. The Task-returning variants let callers wait until the dialog is
 * dismissed. The async void Display variants return at once and catch their own exceptions, since
 * no caller can observe them. Messages with the VENDSYS: marker have it removed, sometimes after
 * the exception text is added.
 */
using MobileXApiModel.Response;
using System;
using System.Threading.Tasks;
using Cytatra.VendSysMobileX.ViewModels;

namespace Cytatra.VendSysMobileX.Helpers
{

    internal class ErrorHandler
    {
        private const string VENDSYS_PREFIX = "VENDSYS:";

        // Display a meaningful message to the user
        public static void Display(ViewModel viewModel, Exception ex)
        {
            // Passes the exception's own message with messageIncludesExceptionInfo set, so any
            // VENDSYS: marker is just removed and nothing is added.
            Display(viewModel, ex.Message, ex, true);
        }

        // Display a meaningful message to the user
        public static async Task DisplayExceptionAsync(ViewModel viewModel, string errorFormat, Exception ex)
        {
            // For a canceled task the inner exception's message is used when there is one. The
            // chosen message fills {0} in errorFormat.
            if (ex is TaskCanceledException)
            {
                var e = (TaskCanceledException)ex;
                var inner = e.InnerException;
                await DisplayAsync(viewModel, string.Format(errorFormat, inner?.Message ?? ex.Message));
            }
            else
            {
                await DisplayAsync(viewModel, string.Format(errorFormat, ex.Message));
            }
        }

        // Display and wait for the error dialog to be dismissed
        // Since this may required user interaction, try not to call from threads
        public static async Task DisplayAsync(ViewModel viewModel, string message, Exception sourceException = null)
        {
            try
            {
                await viewModel.ShowOkMessageAsync(Strings.Error, message);

                // The exception is logged only after the dialog has been dismissed.
                if (sourceException != null)
                    LogException(sourceException);
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine($"ErrorHandler DisplayAsync error: {ex}");
            }
        }

        // Display the error on the main thread, without waiting for a response
        // Needed to safely display messages within Catch sections
        // http://developer.xamarin.com/guides/cross-platform/application_fundamentals/backgrounding/part_3_ios_backgrounding_techniques/threading/
        public static async void Display(ViewModel viewModel, string message, Exception sourceException = null, bool messageIncludesExceptionInfo = false)
        {
            try
            {
                if (message.Contains(VENDSYS_PREFIX))
                {
                    if (messageIncludesExceptionInfo || sourceException == null)
                        message = message.Replace(VENDSYS_PREFIX, string.Empty);
                    else
                    {
                        // For example, "VENDSYS:Sync failed." with exception message "Timeout"
                        // becomes "Sync failed: Timeout". Messages without the marker are shown
                        // unchanged.
                        message = $"{message.TrimEnd(new char[] { '.', ':' })}: {sourceException.Message}";
                        message = message.Replace(VENDSYS_PREFIX, string.Empty);
                    }
                }

                await viewModel.ShowOkMessageAsync(Strings.Error, message);

                if (sourceException != null)
                    LogException(sourceException);
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine($"ErrorHandler Display error: {ex}");
            }

        }

        private static void LogException(Exception ex)
        {
            DebugInfo.WriteErrorLine(ex.ToString(), true);
        }
    }
}
