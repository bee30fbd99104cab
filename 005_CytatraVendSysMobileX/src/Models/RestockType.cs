namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// What a new restock is for: servicing the machine or only collecting its cash.
    /// </summary>
    public enum RestockType
    {
        Service,
        Collect
    }
}
