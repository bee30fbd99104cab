namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Cashless Transaction Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> BD51 </term><description> Value of cashless sales (NR) </description></item>
///     <item><term> BD52 </term><description> Number of cashless vends (NR) </description></item>
///     <item><term> BD53 </term><description> Value of cashless sales </description></item>
///     <item><term> BD54 </term><description> Number of cashless vends </description></item>
///  </list>
/// </remarks>
/// </summary>
internal class CashlessTransactionDataSegment : AuditSegment
{
    /// <summary>
    /// The accessors below read list indexes 0 to 3, which rely on the Add order in CreateElements.
    /// </summary>
    internal override string Name => "Cashless Transaction Data";

    internal decimal ValueofCashlessSalesNR => ((CurrencyElement)elements[0]).DecimalValue;
    internal int NumberOfCashlessVendsNR => ((NumericElement)elements[1]).Int32Value;
    internal decimal ValueofCashlessSales => ((CurrencyElement)elements[2]).DecimalValue;
    internal int NumberOfCashlessVends => ((NumericElement)elements[3]).Int32Value;

    internal CashlessTransactionDataSegment(string segment) : base(segment) { }

    /// <summary>
    /// Adds four elements. Field position n becomes list index n - 1, so field 3 is read back as
    /// elements[2].
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new CurrencyElement("Value of cashless sales (NR)", GetElement(1)));
        elements.Add(new NumericElement("Number of cashless vends (NR)", GetElement(2)));
        elements.Add(new CurrencyElement("Value of cashless sales", GetElement(3)));
        elements.Add(new NumericElement("Number of cashless vends", GetElement(4)));
    }
}
