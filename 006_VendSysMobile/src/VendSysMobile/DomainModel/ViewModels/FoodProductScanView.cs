/*
 * Row for a scanned food product in a tray, with its status code, a food-product flag and an
 * Action text. Here Id is a plain int, unlike the nullable Id of the fill row.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class FoodProductScanView
    {
        public int Id
        {
            get;
            set;
        }

        public int Tray
        {
            get;
            set;
        }

        public string Product
        {
            get;
            set;
        }

        public int ProductId
        {
            get;
            set;
        }

        public string Action
        {
            get;
            set;
        }

        public int FoodStatus
        {
            get;
            set;
        }

        public bool IsFoodProduct
        {
            get;
            set;
        }
    }
}
