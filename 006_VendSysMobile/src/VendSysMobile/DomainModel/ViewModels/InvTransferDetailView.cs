/*
 * One product line of an inventory transfer for display, with product and package names, a
 * quantity and a nullable package id for lines without a package.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class InvTransferDetailView
    {
        public int Id
        {
            get; set;
        }

        public int ProductId
        {
            get; set;
        }

        public int? ProductPackageId
        {
            get; set;
        }

        public string Product
        {
            get; set;
        }

        public string Package
        {
            get; set;
        }

        public int Qty
        {
            get; set;
        }
    }
}
