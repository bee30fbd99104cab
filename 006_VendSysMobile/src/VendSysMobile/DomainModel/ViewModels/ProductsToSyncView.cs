/*
 * Product row with id, product number, description and a size in a container and unit. Size is
 * decimal, so fractional sizes stay exact.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class ProductsToSyncView
    {
        public int ProductId
        {
            get;
            set;
        }

        public int ProductNumber
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public decimal Size
        {
            get;
            set;
        }

        public string Container
        {
            get;
            set;
        }

        public string Unit
        {
            get;
            set;
        }
    }
}
