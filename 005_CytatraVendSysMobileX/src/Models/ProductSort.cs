namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// Orders of the sales screen's rows. The choice is kept as a preference, where 0 means the
    /// rows stay in the order they were added.
    /// </summary>
    public enum ProductSort
    {
        ProductDescription = 1,
        BarCode = 2,
        ProductCategory = 3,
        Id = 4
    }
}
