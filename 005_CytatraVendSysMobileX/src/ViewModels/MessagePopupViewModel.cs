/*
 * Backs a popup message box that callers can await. MsgBoxShowAsync fills in the header and
 * message on the main thread, makes the box visible and returns the task of a shared
 * TaskCompletionSource. The OK and Cancel commands hide the box and complete that source with true
 * or false. Errors inside those commands are logged and then reported through the app's message
 * box service.
 */
using Cytatra.VendsysMobileX.Model;
using Cytatra.VendSysMobileX.Helpers;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public class MessagePopupViewModel : ViewModelBase
    {

        #region Message box 
        /// <summary>
        /// Default width; the setter raises a change notification so a bound view can pick up a new
        /// width.
        /// </summary>
        private double msgBoxWidth = 300;

        public double MsgBoxWidth
        {
            get
            {
                return msgBoxWidth;
            }
            set
            {
                msgBoxWidth = value;
                this.RaisePropertyChanged(nameof(MsgBoxWidth));
            }
        }
        private bool msgBoxVisible;
        private TaskCompletionSource<bool> MsgBoxTcs;

        public bool IsOk { get; set; }
        /// <summary>
        /// Defaults to true, so the affirmative button reads Yes unless a caller sets this to
        /// false, which makes it read OK.
        /// </summary>
        public bool IsYesNo { get; set; } = true;

        public string MsgBoxOKText
        {
            get
            {
                return IsYesNo ? Strings.Yes : Strings.OK;
            }
        }

        public string MsgBoxCancelText
        {
            get
            {
                return Strings.No;
            }

        }
        public string MsgBoxHeader { get; set; }
        public string MsgBoxMessage { get; set; }
        public bool MsgBoxVisible
        {
            get
            {
                return msgBoxVisible;
            }
            set
            {
                msgBoxVisible = value;
                this.RaisePropertyChanged(nameof(MsgBoxVisible));
            }
        }


        public async Task<bool> MsgBoxShowAsync(string Title, string Message)
        {
            MsgBoxTcs?.TrySetResult(false);
            MsgBoxTcs = new TaskCompletionSource<bool>();
            // The bound properties are set on the main thread. Header and message are plain
            // auto-properties, so their change notifications are raised by hand inside this block.
            await Device.InvokeOnMainThreadAsync(() =>
            {
                this.MsgBoxMessage = Message;
                this.MsgBoxHeader = Title;
                this.RaisePropertyChanged(nameof(MsgBoxHeader));
                this.RaisePropertyChanged(nameof(MsgBoxMessage));
                this.MsgBoxVisible = true;
            });


            // Completes only when OK or Cancel calls SetResult; until then the caller stays
            // suspended. A second call before that resumes the earlier caller with false and then
            // replaces the source.
            return await MsgBoxTcs.Task;
        }

        public ICommand MsgBoxOKClicked
        {
            get
            {
                return new Command(() =>
                {
                    try
                    {
                        this.MsgBoxVisible = false;
                        // SetResult throws if the source is already completed, for example after a
                        // second tap, or if it is still null because MsgBoxShowAsync was never
                        // called. Either case goes to HandleError.
                        this.MsgBoxTcs.SetResult(true);
                    }
                    catch (Exception ex)
                    {
                        HandleError(ex);
                    }
                });
            }
        }

        public ICommand MsgBoxCancelClicked
        {
            get
            {
                return new Command(() =>
                {
                    try
                    {
                        this.MsgBoxVisible = false;
                        this.MsgBoxTcs.SetResult(false);
                    }
                    catch (Exception ex)
                    {
                        HandleError(ex);
                    }

                });
            }
        }
        private void HandleError(Exception ex)
        {
            try
            {
                DebugInfo.WriteErrorLine("MsgBoxCancelClicked error: " + ex.ToString(), false);
                // The error dialog is not awaited, so HandleError returns at once. The empty catch
                // only stops failures in logging or scheduling from escaping the command.
                Device.InvokeOnMainThreadAsync(async () =>
                {
                    await App.Locator.MessageBoxService.ShowAsync(Strings.Error, "An error occured: " + ex.Message, MessageBox.Buttons.OK);
                });



            }
            catch
            {

            }
        }
        #endregion
    }
}
