/*
 * Describes one package of a product, with its description and the number of Units it holds.
 */
namespace MobileXApiModel.Model
{
    public class ProductPackageModel
    {
        public int Id { get; set; }
        public int ProductId { get; set; }
        public string Description { get; set; }
        public int Units { get; set; }
    }
}
