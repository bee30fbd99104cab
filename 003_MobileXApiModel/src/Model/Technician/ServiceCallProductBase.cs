namespace MobileXApiModel.Model.Technician
{
    /// <summary>
    /// A product planned for or used on a service call.
    /// </summary>
    public class ServiceCallProductBase
    {
        public int Id { get; set; }
        public int ServiceCallId { get; set; }
        public int ProductId { get; set; }
        public string Description { get; set; }
        public decimal PlannedQty { get; set; }
        public decimal UsedQty { get; set; }
        public decimal Cost { get; set; }
        public bool Enabled { get; set; }
    }
}
