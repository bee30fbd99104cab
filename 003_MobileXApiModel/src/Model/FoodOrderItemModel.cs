using System;
using System.Runtime.Serialization;
using System.Windows.Input;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Interfaces;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// One product of a food order: the quantity ordered for the delivery date, with the product's
    /// last three deliveries (quantity, waste and sales) and its average daily waste and sales.
    /// </summary>
    [DataContract]
    public class FoodOrderItemModel : ViewModelBase, ISimpleFocusable
    {
        private bool isFocused;

        [DataMember] public int ProductId { get; set; }
        [DataMember] public string Product { get; set; }
        [DataMember] public decimal Price { get; set; }
        [DataMember] public int? Par { get; set; }
        [DataMember] public int OrderQty { get; set; }
        [DataMember] public DateTime DeliveryDate { get; set; }
        [DataMember] public DateTime? OrderDate1 { get; set; }
        [DataMember] public DateTime? OrderDate2 { get; set; }
        [DataMember] public DateTime? OrderDate3 { get; set; }
        [DataMember] public int? LastQty1 { get; set; }
        [DataMember] public int? LastQty2 { get; set; }
        [DataMember] public int? LastQty3 { get; set; }
        [DataMember] public int? Waste1 { get; set; }
        [DataMember] public int? Waste2 { get; set; }
        [DataMember] public int? Waste3 { get; set; }
        [DataMember] public int? Sales1 { get; set; }
        [DataMember] public int? Sales2 { get; set; }
        [DataMember] public int? Sales3 { get; set; }
        [DataMember] public decimal AverageWaste { get; set; }
        [DataMember] public decimal AverageSales { get; set; }

        public string StrDeliveryDate => DeliveryDate.ToString("MM/dd");
        public string StrOrderDate1 => OrderDate1?.ToString("MM/dd");
        public string StrOrderDate2 => OrderDate2?.ToString("MM/dd");
        public string StrOrderDate3 => OrderDate3?.ToString("MM/dd");

        /// <summary>
        /// Run when the quantity entry is done; set by the screen that shows the order.
        /// </summary>
        public ICommand EntryDone { get; set; }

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
