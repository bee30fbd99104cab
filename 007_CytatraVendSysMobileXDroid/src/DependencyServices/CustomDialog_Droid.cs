/*
 * Shows a native text-entry dialog on the activity stored by SetActivity, passing the typed text
 * to okAction or calling cancelAction.
 */
using System;
using Android.App;
using Android.Widget;
using Cytatra.VendSysMobileX.Droid.DependencyServices;
using Cytatra.VendSysMobileX.Interfaces;
using Xamarin.Forms;

[assembly: Dependency(typeof(CustomDialog_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    /// <summary>
    /// Native dialogs, shown on the activity given to SetActivity.
    /// </summary>
    public class CustomDialog_Droid : ICustomDialog
    {
        /// <summary>
        /// Static, so every instance uses the activity set last; it must be set before any dialog
        /// is shown.
        /// </summary>
        private static Activity activity;

        public static void SetActivity(Activity activity)
        {
            CustomDialog_Droid.activity = activity;
        }

        public void ShowTextInputDialog(string title, string message, Action<string> okAction, Action cancelAction)
        {
            var input = new EditText(activity);
            // Both callbacks are called without a null check, so each must be non-null.
            new AlertDialog.Builder(activity)
                .SetTitle(title)
                .SetMessage(message)
                .SetView(input)
                .SetPositiveButton(Strings.OK, (sender, args) => okAction(input.Text))
                .SetNegativeButton(Strings.Cancel, (sender, args) => cancelAction())
                .Show();
        }
    }
}
