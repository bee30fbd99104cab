using SQLite;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// A general-ledger charge code (delivery charges, fees) that can appear on invoices.
    /// </summary>
    [Table("InvGLCode")]
    public class InvGLCodeModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public int InvGlCodeTypeId { get; set; }
        public bool IsTaxable { get; set; }
        public bool ShowOnSalesInvoice { get; set; }
    }
}
