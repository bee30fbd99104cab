namespace Cytatra.VendSysMobileX.Helpers
{
    /// <summary>
    /// How the user logged in, and so what the database holds.
    /// </summary>
    public enum LoginDataType
    {
        None,
        DriverLogin,
        VendSysLogin
    }
}
