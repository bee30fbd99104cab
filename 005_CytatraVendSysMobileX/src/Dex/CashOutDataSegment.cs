namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Cash Out Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> B201 </term> <description> Value of cash dispensed	</description></item>
///     <item><term> B202 </term> <description> Value of manual cash dispensed	 </description></item>
///     <item><term> B203 </term> <description> Value of cash dispensed (NR)	</description></item>
///     <item><term> B204 </term> <description> Value of manual cash dispensed (NR) </description></item>
///     <item><term> B221 </term> <description> Value of bills dispensed (NR)	</description></item>
///     <item><term> B222 </term> <description> Value of bills manually dispensed (NR)</description></item>
///     <item><term> B223 </term> <description> Value of bills to recycler to cashbox (NR)</description></item>
///  </list>
/// </remarks>
/// </summary>
internal class CashOutDataSegment : AuditSegment
{
    internal CashOutDataSegment(string segment) : base(segment)
    {
    }

    internal override string Name => "Cash Out Data";

    /// <summary>
    /// Indexes follow the Add order below. From index 4 on they no longer equal field position - 1.
    /// </summary>
    internal decimal ValueOfCashDispensed => ((CurrencyElement)elements[0]).DecimalValue;
    internal decimal ValueOfManualCashDispensed => ((CurrencyElement)elements[1]).DecimalValue;
    internal decimal ValueOfCashDispensedNR => ((CurrencyElement)elements[2]).DecimalValue;
    internal decimal ValueOfManualCashDispensedNR => ((CurrencyElement)elements[3]).DecimalValue;
    internal decimal ValueOfBillsDispensedNR => ((CurrencyElement)elements[4]).DecimalValue;
    internal decimal ValueOfBillsManuallyDispensedNR => ((CurrencyElement)elements[5]).DecimalValue;
    internal decimal ValueOfBillsRecyclerToCashBoxNR => ((CurrencyElement)elements[6]).DecimalValue;

    /// <summary>
    /// Positions 5 to 7 are never read, so index 4 holds position 8, index 5 holds position 9, and
    /// index 6 holds position 10.
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new CurrencyElement("Value of cash dispensed", GetElement(1)));
        elements.Add(new CurrencyElement("Value of manual cash dispensed", GetElement(2)));
        elements.Add(new CurrencyElement("Value of cash dispensed (NR)", GetElement(3)));
        elements.Add(new CurrencyElement("Value of manual cash dispensed (NR)", GetElement(4)));
        // Moving this Add, or adding one for positions 5 to 7 ahead of it, would shift the three
        // bills accessors.
        elements.Add(new CurrencyElement("Value of bills dispensed (NR)", GetElement(8)));
        elements.Add(new CurrencyElement("Value of bills manually dispensed (NR)", GetElement(9)));
        elements.Add(new CurrencyElement("Value of bills to recycler to cashbox (NR)", GetElement(10)));
    }
}
