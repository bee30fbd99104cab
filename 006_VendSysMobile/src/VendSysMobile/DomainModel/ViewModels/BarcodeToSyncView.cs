/*
 * A product and optional package with a barcode, ready to be synced.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class BarcodeToSyncView
    {
        public int ProductId { get; set; }
        public int? ProductPackageId { get; set; }
        public string Description { get; set; }
        public string Barcode { get; set; }
    }
}
