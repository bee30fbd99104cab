using System;
using System.Runtime.Serialization;
using System.Windows.Input;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Interfaces;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// One product of a food order: the quantity ordered for the delivery date, with the product's
    /// last three deliveries (quantity, waste and sales) and its average daily waste and sales. A
    /// plain contract, as its base isn't one: what the screen sets on it doesn't travel.
    /// </summary>
    public class FoodOrderItemModel : ViewModelBase, ISimpleFocusable
    {
        private bool isFocused;

        public int ProductId { get; set; }
        public string Product { get; set; }
        public decimal Price { get; set; }
        public int? Par { get; set; }
        public int OrderQty { get; set; }
        public DateTime DeliveryDate { get; set; }
        public DateTime? OrderDate1 { get; set; }
        public DateTime? OrderDate2 { get; set; }
        public DateTime? OrderDate3 { get; set; }
        public int? LastQty1 { get; set; }
        public int? LastQty2 { get; set; }
        public int? LastQty3 { get; set; }
        public int? Waste1 { get; set; }
        public int? Waste2 { get; set; }
        public int? Waste3 { get; set; }
        public int? Sales1 { get; set; }
        public int? Sales2 { get; set; }
        public int? Sales3 { get; set; }
        public decimal AverageWaste { get; set; }
        public decimal AverageSales { get; set; }

        public string StrDeliveryDate => DeliveryDate.ToString("MM/dd");
        public string StrOrderDate1 => OrderDate1?.ToString("MM/dd");
        public string StrOrderDate2 => OrderDate2?.ToString("MM/dd");
        public string StrOrderDate3 => OrderDate3?.ToString("MM/dd");

        /// <summary>
        /// Run when the quantity entry is done; set by the screen that shows the order.
        /// </summary>
        [IgnoreDataMember]
        public ICommand EntryDone { get; set; }

        [IgnoreDataMember]
        public bool IsFocused
        {
            get => isFocused;
            set
            {
                isFocused = value;
                RaisePropertyChanged();
            }
        }
    }
}
