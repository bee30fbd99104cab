/*
 * Returns several product images as an array with the base status fields.
 */
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
    public class ProductImagesResponse : BaseResponse
    {
        public ProductImageResponseModel[] productImages { get; set; }
    }
}
