namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Recycler Value Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> MA5 </term> <description> Recycler value </description></item>
///  </list>
/// </remarks>
/// </summary>
internal class RecyclerValueDataSegment : AuditSegment
{
    internal override string Name => "Recycler Value";

    /// <summary>
    /// Reads the single element, which comes from field position 1.
    /// </summary>
    internal decimal RecyclerValue => ((CurrencyElement)elements[0]).DecimalValue;

    internal RecyclerValueDataSegment(string segment) : base(segment) { }

    /// <summary>
    /// Exactly one element, so RecyclerValue always has index 0 to read.
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new CurrencyElement("Recycler Value", GetElement(1)));
    }
}
