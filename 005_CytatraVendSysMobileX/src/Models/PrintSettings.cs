namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// The device's print settings (IDataAccess.GetPrintSettings).
    /// </summary>
    public class PrintSettings
    {
    }
}
