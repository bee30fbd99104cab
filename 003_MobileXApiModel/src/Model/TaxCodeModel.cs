/*
 * Plain tax code record with no data-contract or table attributes; Parent_TaxCodeId is its only
 * nullable field.
 */
namespace MobileXApiModel.Model
{
public class TaxCodeModel
{
	public int Id { get; set; }
    public string Code { get; set; }
    public string Description { get; set; }
    public int RegionId { get; set; }
    public bool Active { get; set; }
    public int TaxType { get; set; }
    public decimal Multiplier { get; set; }
    public int? Parent_TaxCodeId { get; set; }
}
}
