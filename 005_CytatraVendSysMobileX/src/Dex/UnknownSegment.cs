namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// Any segment the factory has no type for; its fields are kept as text.
/// </summary>
internal class UnknownSegment : AuditSegment
{
    internal override string Name => "Unknown";

    internal UnknownSegment(string segment) : base(segment) { }

    internal override void CreateElements()
    {
        for (int position = 1; position <= ElementCount; position++)
        {
            elements.Add(new AlphaNumericElement("Field " + position, GetElement(position)));
        }
    }
}
