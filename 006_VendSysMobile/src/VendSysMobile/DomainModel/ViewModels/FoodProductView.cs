/*
 * Links a food product to a lane and product index, with a status id and fill date; FillDate is
 * not nullable, so an unset value reads as DateTime.MinValue.
 */
using System;

namespace VendSysMobile.DomainModel.ViewModels
{
    public class FoodProductView
    {
        public int Id
        {
            get;
            set;
        }

        public int FoodStatusId
        {
            get;
            set;
        }

        public int LaneIndex
        {
            get;
            set;
        }

        public int ProductIndex
        {
            get;
            set;
        }

        public DateTime FillDate
        {
            get;
            set;
        }
    }
}
