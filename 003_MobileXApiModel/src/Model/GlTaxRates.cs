using SQLite;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// Tax percentage charged on a GL code for an account.
    /// </summary>
    [Table("GlTaxRates")]
    public class GlTaxRates
    {
        public int AccountId { get; set; }
        public int InvGLCodeId { get; set; }
        public decimal TaxRate { get; set; }
    }
}
