namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Bill Validator Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> ME11 </term> <description> Bill Validator Serial Number </description></item>
///     <item><term> ME12 </term> <description> Bill Validator Model </description></item>
///     <item><term> ME13 </term> <description> Bill Validator SW Version</description></item>
/// </list>
/// </remarks>
/// </summary>
internal class BillValidatorDataSegment : AuditSegment
{
    internal override string Name => "Bill Validator Data";

    /// <summary>
    /// These may return null, because no null-coalescing is applied here.
    /// </summary>
    internal string BillValidatorSerialNumber => ((AlphaNumericElement)elements[0]).StringValue;
    internal string BillValidatorModel => ((AlphaNumericElement)elements[1]).StringValue;
    internal string BillValidatorSWVersion => ((AlphaNumericElement)elements[2]).StringValue;

    internal BillValidatorDataSegment(string segment) : base(segment) { }

    /// <summary>
    /// The three device fields in order, read back as indexes 0 to 2.
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new AlphaNumericElement("Bill Validator Serial", GetElement(1)));
        elements.Add(new AlphaNumericElement("Bill Validator Model", GetElement(2)));
        elements.Add(new AlphaNumericElement("Bill Validator SW Version", GetElement(3)));
    }
}
