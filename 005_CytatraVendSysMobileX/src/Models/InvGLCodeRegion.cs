namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// A region of an inventory GL code (IDataAccess.GetGLCodeRegions).
    /// </summary>
    public class InvGLCodeRegion
    {
    }
}
