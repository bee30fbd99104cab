namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// The ST segment that starts a transaction set: its identifier and control number.
/// </summary>
internal class TransactionSetHeaderSegment : AuditSegment
{
    internal override string Name => "Transaction Set Header";

    internal TransactionSetHeaderSegment(string segment) : base(segment) { }

    internal override void CreateElements()
    {
        elements.Add(new AlphaNumericElement("Transaction set identifier", GetElement(1)));
        elements.Add(new AlphaNumericElement("Transaction set control number", GetElement(2)));
    }
}
