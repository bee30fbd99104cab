namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// One product to pick for the chosen restocks and orders, in cases and singles.
    /// </summary>
    public class PickListItem
    {
        public int ProductId { get; set; }
        public string Product { get; set; }
        public string ProductGroup { get; set; }
        public string Package { get; set; }
        public int Cases { get; set; }
        public int Singles { get; set; }
        public bool Picked { get; set; }
    }
}
