/*
 * Lists one product in a product family, with the product's description and number.
 */
namespace MobileXApiModel.Model
{
    public class ProductFamilyDetailModel
    {
        public int ProductFamilyId { get; set; }
        public int ProductId { get; set; }
        public string Description { get; set; }
        public string Number { get; set; }
    }
}
