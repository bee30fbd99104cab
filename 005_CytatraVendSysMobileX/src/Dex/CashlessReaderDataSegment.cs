namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Cashless Reader Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> ME21 </term> <description> Cashless Reader Serial Number </description></item>
///     <item><term> ME22 </term> <description> Cashless Reader Model </description></item>
///     <item><term> ME23 </term> <description> Cashless Reader SW Version</description></item>
///  </list>
/// </remarks>
/// </summary>
internal class CashlessReaderDataSegment : AuditSegment
{
    internal override string Name => "Cashless Reader Data";

    /// <summary>
    /// These may return null, because no null-coalescing is applied here.
    /// </summary>
    internal string CashlessReaderSerialNumber => ((AlphaNumericElement)elements[0]).StringValue;
    internal string CashlessReaderModel => ((AlphaNumericElement)elements[1]).StringValue;
    internal string CashlessReaderSWVersion => ((AlphaNumericElement)elements[2]).StringValue;

    internal CashlessReaderDataSegment(string segment) : base(segment) { }

    /// <summary>
    /// The three device fields in order, read back as indexes 0 to 2.
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new AlphaNumericElement("Cashless Reader Serial", GetElement(1)));
        elements.Add(new AlphaNumericElement("Cashless Reader Model", GetElement(2)));
        elements.Add(new AlphaNumericElement("Cashless Reader SW Version", GetElement(3)));
    }
}
