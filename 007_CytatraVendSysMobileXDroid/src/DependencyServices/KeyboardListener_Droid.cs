/*
 * Routes key presses from the activity to the shared app through one process-wide instance. The
 * activity calls OnActivityKeyDown, which, under a lock, forwards each key to the first instance
 * ever constructed. That instance raises the cross-platform OnKeyDown event with the scan code,
 * then the optional OnAndroidKeyDown delegate, whose result decides whether the key counts as
 * handled. SetActivity must run before the soft-keyboard methods, because they act on the stored
 * activity's window and focus.
 */
using Android.Content;
using Android.Views;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(Cytatra.VendSysMobileX.Droid.DependencyServices.KeyboardListener_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    public class KeyboardListener_Droid : IKeyboardListener
    {
        private static readonly string TAG = typeof(KeyboardListener_Droid).Name;

        /// <summary>
        /// Shared by every instance and set only through SetActivity.
        /// </summary>
        private static MainActivity mainActivity = null;

        /// <summary>
        /// Held both while the first instance registers itself and while a key is dispatched to it.
        /// </summary>
        static object instanceLock = new object();
        private static KeyboardListener_Droid _instance = null;

        public static KeyboardListener_Droid Instance
        {
            get 
            {
                if (_instance == null)
                {
                    // The constructor stores the new object in _instance when none exists yet, so
                    // the result is not assigned here.
                    new KeyboardListener_Droid();
                }
                return _instance;

            }
        }

        public event KeyDownEventHandler OnKeyDown;

        public delegate bool AndroidKeyDown(object s, Android.Views.KeyEvent e);
            
        /// <summary>
        /// Optional; when it is unset, the key is reported as not handled.
        /// </summary>
        public AndroidKeyDown OnAndroidKeyDown = null;

        //This method is called by the MainActivity.
        public static bool OnActivityKeyDown(Keycode keyCode, KeyEvent e)
        {
            lock (instanceLock)
            {
                DebugInfo.WriteInfoLine(string.Format("OnActivityKeyDown Keycode={0} ScanCode={1}", keyCode, e.ScanCode), true);
                if (_instance != null)
                {
                    DebugInfo.WriteInfoLine(string.Format("Raising KeyboardListener.OnKeyDown Keycode={0} ScanCode={1}", keyCode, e.ScanCode), true);
                    return _instance.RaiseOnKeyDown(keyCode, e);
                }
                else
                    return false;
            }
        }

        private bool RaiseOnKeyDown(Keycode keyCode, KeyEvent e)
        {
            //First notify the app
            OnKeyDown?.Invoke(this, new KeyDownEventArgs(e.ScanCode));
            //Then call the Android key down handler
            var handled = OnAndroidKeyDown?.Invoke(keyCode, e);
            // The null-conditional invoke yields a nullable bool; null means no delegate is
            // attached and is treated as not handled.
            return (handled == null) ? false : (System.Boolean)handled;
        }

        public KeyboardListener_Droid()
        {
            lock (instanceLock)
            {
                // Only the first constructed object becomes the shared instance. Handlers attached
                // to any later object never fire from OnActivityKeyDown.
                if (_instance == null)
                {
                    _instance = this;
                }
            }
        }

        public static void SetActivity(MainActivity mainActivity)
        {
            KeyboardListener_Droid.mainActivity = mainActivity;
        }

        #region IKeyboardListener
        public void HideSoftKeyboard()
        {
            DebugInfo.WriteInfoLine($"HideSoftKeyboard() {TAG}", true);
            // StateAlwaysHidden keeps the keyboard closed when the window regains focus.
            mainActivity.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);

            if (mainActivity != null)
            {
                Android.Views.InputMethods.InputMethodManager im = (Android.Views.InputMethods.InputMethodManager)mainActivity.GetSystemService(Context.InputMethodService);
                if (mainActivity.CurrentFocus != null)
                {
                    DebugInfo.WriteInfoLine($"Hiding soft keyboard and clearing focus from token {mainActivity.CurrentFocus.WindowToken} {TAG}", true);
                    // Hides using the focused view's window token, then drops focus from that
                    // view.
                    im.HideSoftInputFromWindow(mainActivity.CurrentFocus.WindowToken, 0);
                    mainActivity.CurrentFocus.ClearFocus();
                }

            }
            DebugInfo.WriteInfoLine($"HideSoftKeyboard() done {TAG}", true);
        }

        public void ShowSoftKeyboard()
        {
            DebugInfo.WriteInfoLine($"ShowSoftKeyboard() {TAG}", true);
            // Only changes the window's soft input mode, replacing the hidden state set by
            // HideSoftKeyboard; no InputMethodManager call opens the keyboard here.
            mainActivity.Window.SetSoftInputMode(SoftInput.AdjustPan);
        }
        #endregion IKeyboardListener  
    }
}
