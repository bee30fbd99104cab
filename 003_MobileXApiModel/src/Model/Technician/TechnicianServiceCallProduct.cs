using System;
using SQLite;

namespace MobileXApiModel.Model.Technician
{
    public class TechnicianServiceCallProduct : ServiceCallProductBase
    {
        public TechnicianServiceCallProduct()
        {
        }

        /// <summary>
        /// Copies another product's values, so later edits to one don't change the other.
        /// </summary>
        public TechnicianServiceCallProduct(ServiceCallProductBase product)
        {
            Id = product.Id;
            ServiceCallId = product.ServiceCallId;
            ProductId = product.ProductId;
            Description = product.Description;
            PlannedQty = product.PlannedQty;
            UsedQty = product.UsedQty;
            Cost = product.Cost;
            Enabled = product.Enabled;
        }

        public string ViewId { get; private set; }

        /// <summary>
        /// The product's number, shown on the call's product lines.
        /// </summary>
        public string Number { get; set; }

        [Ignore]
        public string CostString => Cost.ToString("C");

        /// <summary>
        /// Ticked in the product choice of the service call editor; not stored.
        /// </summary>
        [Ignore]
        public bool Selected { get; set; }

        public void SetViewId()
        {
            ViewId = Guid.NewGuid().ToString();
        }
    }
}
