/*
 * Returns one product's image bytes keyed by its product id.
 */
namespace MobileXApiModel.Response
{
    public class ProductImageResponse : BaseResponse
    {
        public int productId { get; set; }
        public byte[] productImage { get; set; }
    }
}
