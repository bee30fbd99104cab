/*
 * Package id and description pair for a product package choice.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class ProductPackagesView
    {
        public int ProductPackageId
        {
            get; set;
        }

        public string Description
        {
            get; set;
        }
    }
}
