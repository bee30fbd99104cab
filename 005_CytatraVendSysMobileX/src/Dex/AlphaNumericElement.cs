namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// A text field; an empty field has no value.
/// </summary>
internal class AlphaNumericElement : AuditElement
{
    internal AlphaNumericElement(string name, string value) : base(name, value) { }

    internal string StringValue => Value.Length == 0 ? null : Value;
}
