namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Vend Transaction Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> BD31 </term><description> Value of paid vend sales (NR) </description></item>
///     <item><term> BD32 </term><description> Number of paid vend sales (NR) </description></item>
///     <item><term> BD11 </term><description> Value of paid vend sales </description></item>
///     <item><term> BD12 </term><description> Number of paid vend sales </description></item>
///     <item><term> BD33 </term><description> Value of discounted paid vends (NR) </description></item>
///     <item><term> BD34 </term><description> Number of discounted paid vends (NR) </description></item>
///     <item><term> BD15 </term><description> Value of discounted paid vends </description></item>
///     <item><term> BD16 </term><description> Number of discounted paid vends </description></item>
///     <item><term> BD39 </term><description> Number of surcharged vends (NR) </description></item>
///     <item><term> BD40 </term><description> Value of surcharges collected (NR) </description></item>
///     <item><term> BD19 </term><description> Number of surcharged vends </description></item>
///     <item><term> BD20 </term><description> Value of surcharged collected </description></item>
///  </list>
/// </remarks>
/// </summary>
internal class VendTransactionDataSegment : AuditSegment
{
    /// <summary>
    /// Display name for this segment. Each accessor below reads by list position, so CreateElements
    /// must add the elements in exactly the order these indexes assume.
    /// </summary>
    internal override string Name => "Vend Transaction Data";

    /// <summary>
    /// Indexes 0 to 3 match the first four Add calls. Inserting or reordering an Add before them
    /// shifts every accessor onto the wrong field.
    /// </summary>
    internal decimal ValueOfPaidVendsNR => ((CurrencyElement)elements[0]).DecimalValue;
    internal int NumberOfPaidVendsNR => ((NumericElement)elements[1]).Int32Value;
    internal decimal ValueOfPaidVends => ((CurrencyElement)elements[2]).DecimalValue;
    /// <summary>
    /// Reads the numeric element through Int32Value and widens it to decimal, so the result is
    /// always a whole number.
    /// </summary>
    internal decimal NumberOfPaidVends => ((NumericElement)elements[3]).Int32Value;

    internal VendTransactionDataSegment(string segment) : base(segment) { }

    /// <summary>
    /// Builds one element for each of the twelve fields, in field order. GetElement positions start
    /// at 1, and list index = position - 1.
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new CurrencyElement("Value of paid vend sales (NR)", GetElement(1)));
        elements.Add(new NumericElement("Number of paid vend sales (NR)", GetElement(2)));
        elements.Add(new CurrencyElement("Value of paid vend sales", GetElement(3)));
        elements.Add(new NumericElement("Number of paid vend sales", GetElement(4)));
        elements.Add(new CurrencyElement("Value of discounted paid vends (NR)", GetElement(5)));
        elements.Add(new NumericElement("Number of discounted paid vends (NR)", GetElement(6)));
        elements.Add(new CurrencyElement("Value of discounted paid vends", GetElement(7)));
        elements.Add(new NumericElement("Number of discounted paid vends", GetElement(8)));
        // From this point the count comes before the value in each pair, the reverse of the pairs
        // above, so the element types alternate Numeric then Currency.
        elements.Add(new NumericElement("Number of surcharged vends (NR)", GetElement(9)));
        elements.Add(new CurrencyElement("Value of surcharges collected (NR)", GetElement(10)));
        elements.Add(new NumericElement("Number of surcharged vends", GetElement(11)));
        elements.Add(new CurrencyElement("Value of surcharged collected", GetElement(12)));
    }
}
