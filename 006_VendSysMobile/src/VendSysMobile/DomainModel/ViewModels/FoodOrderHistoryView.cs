/*
 * One history row holding product, date, quantity in and waste as integers, plus QtyInWaste as
 * separate text that is not derived from them.
 */
using System;

namespace VendSysMobile.DomainModel.ViewModels
{
    public class FoodOrderHistoryView
    {
        public DateTime DateEntered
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

        public string QtyInWaste
        {
            get;
            set;
        }

        public int QtyIn
        {
            get;
            set;
        }

        public int Waste
        {
            get;
            set;
        }
    }
}
