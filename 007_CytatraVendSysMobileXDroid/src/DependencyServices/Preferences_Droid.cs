/*
 * Stores and reads strings, integers and booleans in a private shared-preferences file named
 * VendSysMobileX. Each access fetches the preferences object again through the property. Each save
 * commits one key with Apply, which updates memory at once and writes to disk in the background.
 */
using Cytatra.VendSysMobileX.Interfaces;
using Android.Content;

[assembly: Xamarin.Forms.Dependency(typeof(Cytatra.VendSysMobileX.Droid.DependencyServices.Preferences_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    public class Preferences_Droid : IPreferences
    {
        /// <summary>
        /// Evaluated on every access; Android hands back the same in-process instance for the same
        /// file name.
        /// </summary>
        ISharedPreferences SharedPreferences => Android.App.Application.Context.GetSharedPreferences("VendSysMobileX", FileCreationMode.Private);

        public string GetString(string key, string defaultValue = null)
        {
            return SharedPreferences.GetString(key, defaultValue);
        }

        public void SaveString(string key, string value)
        {
            ISharedPreferencesEditor editor = SharedPreferences.Edit();
            editor.PutString(key, value);
            editor.Apply();
        }

        /// <summary>
        /// The default is returned only when the key is absent; reading a key stored with another
        /// type fails with a class-cast error on Android.
        /// </summary>
        public int GetInt(string key, int defaultValue = 0)
        {
            return SharedPreferences.GetInt(key, defaultValue);
        }

        public void SaveInt(string key, int value)
        {
            ISharedPreferencesEditor editor = SharedPreferences.Edit();
            editor.PutInt(key, value);
            editor.Apply();
        }

        public bool GetBool(string key, bool defaultValue = false)
        {
            return SharedPreferences.GetBoolean(key, defaultValue);
        }

        public void SaveBool(string key, bool value)
        {
            ISharedPreferencesEditor editor = SharedPreferences.Edit();
            editor.PutBoolean(key, value);
            editor.Apply();
        }

    }
}
