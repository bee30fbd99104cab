namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Cash Sales Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> B001 </term> <description> Value of cash sales (NR) </description></item>
///     <item><term> B002 </term> <description> Number of cash vends (NR) </description></item>
///     <item><term> B011 </term> <description> Value of cash sales </description></item>
///     <item><term> B012 </term> <description> Number of cash vends</description></item>
///  </list>
/// </remarks>
/// </summary>
internal class CashSalesSegment : AuditSegment
{
    internal CashSalesSegment(string segment) : base(segment)
    {
    }

    internal override string Name => "Cash Sales Data";

    /// <summary>
    /// The indexes here depend on the Add order in CreateElements: value, count, value, count.
    /// </summary>
    internal decimal ValueOfCashSalesNR => ((CurrencyElement)elements[0]).DecimalValue;
    internal int NumberOfCashVendsNR => ((NumericElement)elements[1]).Int32Value;
    internal decimal ValueOfCashSales => ((CurrencyElement)elements[2]).DecimalValue;
    internal int NumberOfCashVends => ((NumericElement)elements[3]).Int32Value;

    /// <summary>
    /// Field position n becomes list index n - 1. Reordering these Add calls breaks the four
    /// accessors above.
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new CurrencyElement("Value of cash sales (NR)", GetElement(1)));
        elements.Add(new NumericElement("Number of cash vends (NR)", GetElement(2)));
        elements.Add(new CurrencyElement("Value of cash sales", GetElement(3)));
        elements.Add(new NumericElement("Number of cash vends", GetElement(4)));
    }
}
