namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Product Info Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> VA01 </term> <description> Product number, or selection </description></item>
///     <item><term> VA02 </term> <description> Product price </description></item>
///     <item><term> VA03 </term> <description> Product identification </description></item>
///     <item><term> VA04 </term> <description> Selection Status </description></item>
///  </list>
/// </remarks>
/// </summary>
internal class ProductInfoDataSegment : AuditSegment
{
    internal override string Name => "Product Information";

    /// <summary>
    /// Never returns null. A null string value becomes an empty string.
    /// </summary>
    internal string Selection => ((AlphaNumericElement)elements[0]).StringValue ?? string.Empty;
    internal decimal Price => ((CurrencyElement)elements[1]).DecimalValue;

    internal ProductInfoDataSegment(string segment) : base(segment) { }

    /// <summary>
    /// Only the first two elements are always added, which is why the accessors read only indexes 0
    /// and 1. The list holds 2, 3 or 4 entries.
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new AlphaNumericElement("Product number, or selection", GetElement(1)));
        elements.Add(new CurrencyElement("Product price", GetElement(2)));
        // Identification is added only when the segment has more than two fields. Status
        // additionally requires more than three.
        if (ElementCount > 2) {
            elements.Add(new AlphaNumericElement("Product identification", GetElement(3)));
        }

        if (ElementCount > 3) {
            elements.Add(new NumericElement("Selection status", GetElement(4)));
        }
    }
}
