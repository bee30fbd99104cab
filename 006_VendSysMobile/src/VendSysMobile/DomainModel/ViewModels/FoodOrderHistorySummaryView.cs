/*
 * Flat row of a food order history summary: one product on a date, with three numbered slots each
 * holding quantity in, waste and a combined text. The slots are independent properties.
 * QtyInWaste1 is not computed from QtyIn1 and Waste1, so each value must be set separately.
 */
using System;

namespace VendSysMobile.DomainModel.ViewModels
{
    public class FoodOrderHistorySummaryView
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

        public int QtyIn1
        {
            get;
            set;
        }

        public int QtyIn2
        {
            get;
            set;
        }

        public int QtyIn3
        {
            get;
            set;
        }

        public int Waste1
        {
            get;
            set;
        }

        public int Waste2
        {
            get;
            set;
        }

        public int Waste3
        {
            get;
            set;
        }

        public string QtyInWaste1
        {
            get;
            set;
        }

        public string QtyInWaste2
        {
            get;
            set;
        }

        public string QtyInWaste3
        {
            get;
            set;
        }
    }
}
