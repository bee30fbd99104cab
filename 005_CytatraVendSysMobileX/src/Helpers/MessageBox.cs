/*
 * Shows an alert and returns the user's choice as a bool, moving to the main thread when the
 * caller has no synchronization context. ShowAsync passes itself to DoOnUIThread, which reruns it
 * through Device.BeginInvokeOnMainThread. The result or exception comes back to the original
 * caller through a TaskCompletionSource.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Helpers
{
    public class MessageBox
    {
        public enum Buttons
        {
            OK,
            OKCancel,
            YesNo
        }

        private delegate Task<bool> DisplayAlertDelegate(Page page, string title, string message, Buttons buttons);

        internal static async Task<bool> ShowAsync(Page page, string title, string message, Buttons buttons)
        {
            bool retVal = false;

            // A null context sends the call through DoOnUIThread, which runs this same method
            // again on the main thread.
            if (SynchronizationContext.Current == null)
            {
                retVal = await DoOnUIThread(ShowAsync, page, title, message, buttons);
            }
            else
            {
                switch (buttons)
                {
                    // OK returns true once the alert closes; OKCancel and YesNo return true for OK
                    // or Yes, and false for Cancel or No.
                    case Buttons.OK:
                        await page.DisplayAlert(title, message, Strings.OK);
                        retVal = true;
                        break;
                    case Buttons.OKCancel:
                        retVal = await page.DisplayAlert(title, message, Strings.OK, Strings.Cancel);
                        break;
                    case Buttons.YesNo:
                        retVal = await page.DisplayAlert(title, message, Strings.Yes, Strings.No);
                        break;
                    // Reached only by a value outside the three members, such as an integer cast
                    // to Buttons.
                    default:
                        throw new NotImplementedException();
                }
            }

            return retVal;
        }

        private static async Task<bool> DoOnUIThread(DisplayAlertDelegate action, Page page, string title, string message, Buttons buttons)
        {
            var tcs = new TaskCompletionSource<bool>();
            Device.BeginInvokeOnMainThread(async () =>
            {
                await DebugInfo.WriteInfoLineAsync("Display alert on UI thread", true);
                try
                {
                    var result = await action(page, title, message, buttons);
                    tcs.SetResult(result);
                }
                catch (Exception ex)
                {
                    DebugInfo.WriteErrorLine($"DoOnUIThread error: {ex}", false);
                    // Completing the task with the exception makes the caller's await rethrow it,
                    // so the caller is not left waiting forever.
                    tcs.SetException(ex);
                }
            });

            return await tcs.Task;
        }
    }
}
