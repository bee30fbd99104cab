/*
 * Maps a barcode string to a product and an optional package. It also carries a Modified flag and
 * the product's display text.
 */
namespace MobileXApiModel.Model
{
    public class ProductBarcodeModel
    {
        public string Barcode { get; set; }
        public int ProductId { get; set; }
        public int? ProductPackageId { get; set; }
        public bool Modified { get; set; }

        public string Product { get; set; }
    }
}
