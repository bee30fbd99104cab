namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Cash In Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> B101 </term> <description> Value of cash in	 </description></item>
///     <item><term> B102 </term> <description> Value of cash to cashbox </description></item>
///     <item><term> B103 </term> <description> Value of cash to tubes	</description></item>
///     <item><term> B107 </term> <description> Value of bills in	</description></item>
///     <item><term> B108 </term> <description> Value of cash in (NR)	</description></item>
///     <item><term> B109 </term> <description> Value of cash to cashbox (NR)</description></item>
///     <item><term> B110 </term> <description> Value of cash to tubes (NR)</description></item>
///     <item><term> B120 </term> <description> Value of bills in (NR)	</description></item>
///     <item><term> B121 </term> <description> Value of bills to recycler (NR)	</description></item>
///  </list>
/// </remarks>
/// </summary>
internal class CashInDataSegment : AuditSegment
{
    internal CashInDataSegment(string segment) : base(segment)
    {
    }

    internal override string Name => "Cash In Data";

    /// <summary>
    /// Indexes 0 to 8 follow the Add order below, not the field numbers. For example, index 7 may
    /// come from field 10 or field 8.
    /// </summary>
    internal decimal ValueOfCashIn => ((CurrencyElement)elements[0]).DecimalValue;
    internal decimal ValueOfCashToCashbox => ((CurrencyElement)elements[1]).DecimalValue;
    internal decimal ValueOfCashToTubes => ((CurrencyElement)elements[2]).DecimalValue;
    internal decimal ValueOfBillsIn => ((CurrencyElement)elements[3]).DecimalValue;


    internal decimal ValueOfCashInNR => ((CurrencyElement)elements[4]).DecimalValue;
    internal decimal ValueOfCashToCashboxNR => ((CurrencyElement)elements[5]).DecimalValue;
    internal decimal ValueOfCashToTubesNR => ((CurrencyElement)elements[6]).DecimalValue;
    internal decimal ValueOfBillsInNR => ((CurrencyElement)elements[7]).DecimalValue;
    internal decimal ValueOfBillsToRecyclerNR => ((CurrencyElement)elements[8]).DecimalValue;

    /// <summary>
    /// Adds nine elements. Positions 1 to 7 map straight to indexes 0 to 6. Positions 9 is never
    /// read, and index 8 comes from position 11.
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new CurrencyElement("Value of cash in", GetElement(1)));
        elements.Add(new CurrencyElement("Value of cash to cashbox", GetElement(2)));
        elements.Add(new CurrencyElement("Value of cash to tubes", GetElement(3)));
        elements.Add(new CurrencyElement("Value of bills in", GetElement(4)));
        elements.Add(new CurrencyElement("Value of cash in (NR)", GetElement(5)));
        elements.Add(new CurrencyElement("Value of cash to cashbox (NR)", GetElement(6)));
        elements.Add(new CurrencyElement("Value of cash to tubes (NR)", GetElement(7)));
        // Uses field 10 when it is non-empty and falls back to field 8 otherwise. For example, ""
        // at field 10 and "500" at field 8 gives 500.
        elements.Add(new CurrencyElement("Value of bills in (NR)", GetElement(10).Length != 0 ? GetElement(10) : GetElement(8)));
        elements.Add(new CurrencyElement("Value of bills to recycler (NR)", GetElement(11)));
    }
}
