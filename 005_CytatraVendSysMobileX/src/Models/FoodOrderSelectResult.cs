/*
 * Holds the account id and asset id picked in a food order selection.
 */
namespace Cytatra.VendSysMobileX.Models
{
    public class FoodOrderSelectResult
    {
        public int AccountId { get; set; }
        public int AssetId { get; set; }
    }
}
