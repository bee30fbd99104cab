namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Product Free Vend Transaction Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> VA33 </term> <description> Number of free vends (NR)	</description></item>
///     <item><term> VA34 </term> <description> Value of free vends (NR)	</description></item>
///     <item><term> VA35 </term> <description> Number of free vends </description></item>
///     <item><term> VA36 </term> <description> Value of free vends</description></item>
///  </list>
/// </remarks>
/// </summary>
internal class ProductFreeVendTransactionDataSegment : AuditSegment
{
    internal override string Name => "Product Free Vend Data";

    /// <summary>
    /// The indexes follow the Add order in CreateElements: count, value, count, value.
    /// </summary>
    internal int NumberOfFreeVendsNR => ((NumericElement)elements[0]).Int32Value;
    internal decimal ValueOfFreeVendsNR => ((CurrencyElement)elements[1]).DecimalValue;
    internal int NumberOfFreeVends => ((NumericElement)elements[2]).Int32Value;
    internal decimal ValueOfFreeVends => ((CurrencyElement)elements[3]).DecimalValue;

    internal ProductFreeVendTransactionDataSegment(string segment) : base(segment) { }

    /// <summary>
    /// Field position n becomes list index n - 1. Reordering these Add calls breaks the accessors.
    /// </summary>
    internal override void CreateElements() {
        elements.Add(new NumericElement("Number of free vends (NR)", GetElement(1)));
        elements.Add(new CurrencyElement("Value of free vends (NR)", GetElement(2)));
        elements.Add(new NumericElement("Number of free vends", GetElement(3)));
        elements.Add(new CurrencyElement("Value of free vends", GetElement(4)));
    }
}
