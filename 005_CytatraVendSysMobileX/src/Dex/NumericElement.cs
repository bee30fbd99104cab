namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// A whole-number field such as a vend count; an empty or unreadable field counts as 0.
/// </summary>
internal class NumericElement : AuditElement
{
    internal NumericElement(string name, string value) : base(name, value) { }

    internal int Int32Value => int.TryParse(Value, out int number) ? number : 0;
}
