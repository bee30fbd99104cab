namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// The ID1 segment that identifies the machine: serial number, model, build standard and location.
/// </summary>
internal class IdentificationDataSegment : AuditSegment
{
    internal override string Name => "Machine Identification";

    internal string SerialNumber => ((AlphaNumericElement)elements[0]).StringValue;

    internal IdentificationDataSegment(string segment) : base(segment) { }

    internal override void CreateElements()
    {
        elements.Add(new AlphaNumericElement("Machine serial number", GetElement(1)));
        elements.Add(new AlphaNumericElement("Machine model number", GetElement(2)));
        elements.Add(new AlphaNumericElement("Machine build standard", GetElement(3)));
        elements.Add(new AlphaNumericElement("Machine location", GetElement(4)));
    }
}
