namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// The DXS segment that opens a DEX transmission: sender's communication ID, functional
/// identifier and version.
/// </summary>
internal class ApplicationHeaderSegment : AuditSegment
{
    internal override string Name => "Application Header";

    internal ApplicationHeaderSegment(string segment) : base(segment) { }

    internal override void CreateElements()
    {
        elements.Add(new AlphaNumericElement("Communication ID of sender", GetElement(1)));
        elements.Add(new AlphaNumericElement("Functional identifier", GetElement(2)));
        elements.Add(new AlphaNumericElement("Version", GetElement(3)));
    }
}
