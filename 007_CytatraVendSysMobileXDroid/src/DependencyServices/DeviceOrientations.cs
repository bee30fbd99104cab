namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    /// <summary>
    /// Which way up AppInfo_Droid.GetOrientation finds the display, from its rotation.
    /// </summary>
    public enum DeviceOrientations
    {
        Portrait,
        Landscape
    }
}
