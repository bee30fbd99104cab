/*
 * Row for issuing a food product with quantity and optional id. The expiry date is kept as a
 * string, so no date parsing or checking happens here.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class IssueFoodProductView
    {
        public int? Id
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

        public string ExpiryDate
        {
            get;
            set;
        }

        public int Qty
        {
            get;
            set;
        }
    }
}
