namespace Cytatra.VendSysMobileX.Interfaces
{
    /// <summary>
    /// The device and the installed app, as the platform reports them.
    /// </summary>
    public interface IAppInfo
    {
        string DeviceID { get; }
        string DeviceModel { get; }
        string Version { get; }
        void PreventSleep();
        void AllowSleep();
    }
}
