namespace Cytatra.VendSysMobileX.Interfaces
{
    /// <summary>
    /// Values kept on the device between runs of the app.
    /// </summary>
    public interface IPreferences
    {
        string GetString(string key, string defaultValue = null);
        void SaveString(string key, string value);
        int GetInt(string key, int defaultValue = 0);
        void SaveInt(string key, int value);
        bool GetBool(string key, bool defaultValue = false);
        void SaveBool(string key, bool value);
    }
}
