/*
 * Plain record of one rate, keyed by tax code and product group; every field is non-nullable, so
 * unset values read as zero or false.
 */
namespace MobileXApiModel.Model
{
public class TaxRateModel
{
	public int TaxCodeId { get; set; }
    public int ProductGroupId { get; set; }
    public decimal Rate { get; set; }
    public decimal Threshold { get; set; }
    public decimal Deposit { get; set; }
    public bool IsDepositTaxed { get; set; }
    public decimal UnitRate { get; set; }
}
}
