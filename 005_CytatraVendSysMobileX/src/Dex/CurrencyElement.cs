namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// A money field. DEX sends money in the smallest unit with two implied decimals, so "150" is
/// 1.50; an empty or unreadable field counts as 0.
/// </summary>
internal class CurrencyElement : AuditElement
{
    internal CurrencyElement(string name, string value) : base(name, value) { }

    internal decimal DecimalValue => long.TryParse(Value, out long amount) ? amount / 100m : 0m;
}
