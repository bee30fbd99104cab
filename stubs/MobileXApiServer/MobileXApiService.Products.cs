// Stand-in for the back-office server: what the app learns about products. SaveProductBarcode gives a barcode to a
// product (and package), taking it from any other; SaveProductImage keeps a product's new photo. Both change the
// store, so later logins' databases and GetProductImages answer with them.
using System.Linq;
using MobileXApiModel.Model;
using MobileXApiModel.Response;

namespace MobileXApiServer
{
    public partial class MobileXApiService
    {
        public BaseResponse SaveProductBarcode(Credential credential, ProductBarcodeModel pbm)
        {
            if (string.IsNullOrWhiteSpace(pbm?.Barcode) || !store.Products.Any(p => p.Id == pbm.ProductId))
            {
                return new BaseResponse { Response = ResponseCode.Error, ErrorMessage = $"A barcode needs a known product: product {pbm?.ProductId} is not known or the barcode is empty." };
            }
            store.ProductBarcodes.RemoveAll(b => b.Barcode == pbm.Barcode);
            store.ProductBarcodes.Add(new ProductBarcodeModel { Barcode = pbm.Barcode, ProductId = pbm.ProductId, ProductPackageId = pbm.ProductPackageId > 0 ? pbm.ProductPackageId : null });
            return Keep(credential, pbm);
        }

        public BaseResponse SaveProductImage(Credential credential, SyncProductImageModel spim)
        {
            if (spim?.ProductImage == null || !store.Products.Any(p => p.Id == spim.Id))
            {
                return new BaseResponse { Response = ResponseCode.Error, ErrorMessage = $"An image needs a known product: product {spim?.Id} is not known or the image is empty." };
            }
            store.ProductImages[spim.Id] = spim.ProductImage;
            return Keep(credential, spim);
        }
    }
}
