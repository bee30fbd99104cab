/*
 * Returns a product id with its image bytes. The property names are lowercase, so serialized field
 * names match them unless a serializer setting changes them.
 */
using System;

namespace MobileXApiModel.Model
{
    public class ProductImageResponseModel
    {
        public Int32 productId { get; set; }
        public byte[] productImage { get; set; }
    }
}
