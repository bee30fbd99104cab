namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Test Vend Transaction Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> BD37 </term><description> Test vend value of sales (NR) </description></item>
///     <item><term> BD38 </term><description> Number of test vend sales (NR) </description></item>
///     <item><term> BD17 </term><description> Test vend value of sales </description></item>
///     <item><term> BD18 </term><description> Number of test vend sales </description></item>
///  </list>
/// </remarks>
/// </summary>
internal class TestVendTransactionDataSegment : AuditSegment
{
    /// <summary>
    /// The accessors below read list indexes 0 to 3, which rely on the Add order in CreateElements.
    /// </summary>
    internal override string Name => "Test Vend Transaction Data";

    internal decimal TestVendValueOfSalesNR => ((CurrencyElement)elements[0]).DecimalValue;
    internal int NumberOfTestVendsNR => ((NumericElement)elements[1]).Int32Value;
    internal decimal TestVendValueOfSales => ((CurrencyElement)elements[2]).DecimalValue;
    internal int NumberOfTestVends => ((NumericElement)elements[3]).Int32Value;

    internal TestVendTransactionDataSegment(string segment) : base(segment) { }

    /// <summary>
    /// Adds four elements. Field position n becomes list index n - 1, so field 3 is read back as
    /// elements[2].
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new CurrencyElement("Test vend value of sales (NR)", GetElement(1)));
        elements.Add(new NumericElement("Number of test vend sales (NR)", GetElement(2)));
        elements.Add(new CurrencyElement("Test vend value of sales", GetElement(3)));
        elements.Add(new NumericElement("Number of test vend sales", GetElement(4)));
    }
}
