/*
 * Row for filling a food product into a tray, with required and entered counts, a status code,
 * product index, price and an optional expiry date. Id and ExpiryDate are nullable, so a row can
 * exist without a stored id or a date.
 */
using System;

namespace VendSysMobile.DomainModel.ViewModels
{
    public class FoodProductFillView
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

        public int Req
        {
            get;
            set;
        }

        /// <summary>
        /// Capital In is an ordinary identifier; only lowercase in is a C# keyword.
        /// </summary>
        public int In
        {
            get;
            set;
        }

        public int FoodStatus
        {
            get;
            set;
        }

        public int ProductIndex
        {
            get;
            set;
        }

        public bool IsFoodProduct
        {
            get;
            set;
        }

        public decimal Price
        {
            get;
            set;
        }

        public DateTime? ExpiryDate
        {
            get;
            set;
        }
    }
}
