/*
 * Order line for a product on a menu, carrying the ordered and adjusted quantities as two
 * independent integers.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class FoodOrderView
    {
        public int MenuId
        {
            get;
            set;
        }

        public int ProductId
        {
            get;
            set;
        }

        public string Product
        {
            get;
            set;
        }

        public int OrderQty
        {
            get;
            set;
        }

        public int AdjustedQty
        {
            get;
            set;
        }
    }
}
