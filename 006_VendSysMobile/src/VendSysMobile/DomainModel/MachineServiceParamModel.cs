/*
 * Service settings per asset and product; package size and minimum service quantity may be null.
 */
namespace VendSysMobile.DomainModel
{
    public class MachineServiceParamModel
    {
        public int AssetId { get; set; }
        public int ProductId { get; set; }
        public int? PackageSize { get; set; }
        public int? MinimumServiceQty { get; set; }
    }
}
