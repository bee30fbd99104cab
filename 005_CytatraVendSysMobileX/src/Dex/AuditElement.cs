namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// One '*'-separated field of a DEX segment, kept as read together with its description.
/// </summary>
internal abstract class AuditElement
{
    internal string Name { get; }
    internal string Value { get; }

    protected AuditElement(string name, string value)
    {
        Name = name;
        Value = value ?? string.Empty;
    }
}
