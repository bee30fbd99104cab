/*
 * Pairs an asset with a product and gives an optional package size and minimum service quantity.
 * Both are nullable, so a missing value is null rather than 0.
 */
namespace MobileXApiModel.Model
{
    public class MachineServiceParamModel
    {
        public int AssetId { get ; set ; }
        public int ProductId { get ; set ; }
        public int? PackageSize { get ; set ; }
        public int? MinimumServiceQty { get ; set ; }
    }
}
