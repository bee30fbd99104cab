/*
 * Pick line for a product on a restock, with pick quantity, fill value and product name. The
 * Modified flag is a plain property that the class never sets on its own when the other values
 * change.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class RestockPicksView
    {
        public int RestockId
        {
            get;
            set;
        }

        public int ProductId
        {
            get;
            set;
        }

        public int PickQty
        {
            get;
            set;
        }

        public int Fill
        {
            get;
            set;
        }

        public bool Modified
        {
            get;
            set;
        }

        public string Product
        {
            get;
            set;
        }
    }
}
