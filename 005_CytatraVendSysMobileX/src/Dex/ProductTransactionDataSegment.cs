using System;

namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Product Transaction Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> VA21 </term> <description> Number of paid products vended (NR)	</description></item>
///     <item><term> VA22 </term> <description> Value of paid products vended (NR)	</description></item>
///     <item><term> VA23 </term> <description> Number of paid products vended </description></item>
///     <item><term> VA24 </term> <description> Value of paid products vended </description></item>
///     <item><term> VA25 </term> <description> Number of discounts (NR)	</description></item>
///     <item><term> VA26 </term> <description> Value of discounts (NR) </description></item>
///     <item><term> VA27 </term> <description> Number of discounts </description></item>
///     <item><term> VA28 </term> <description> Value of discounts </description></item>
///     <item><term> VA29 </term> <description> Number of surcharges paid (NR) </description></item>
///     <item><term> VA30 </term> <description> Value of surcharges paid (NR) </description></item>
///     <item><term> VA31 </term> <description> Number of surcharges paid </description></item>
///     <item><term> VA32 </term> <description> Value of surcharges paid</description></item>
/// </list>
/// </remarks>
/// </summary>
internal class ProductTransactionDataSegment : AuditSegment
{
    internal override string Name => "Product Transaction Data";

    /// <summary>
    /// Returns the larger of the NR count (index 0) and the count at index 2. For example, 120 and
    /// 150 gives 150.
    /// </summary>
    internal int VendMeterNR
    {
        get
        {
            int countNR = ((NumericElement)elements[0]).Int32Value;
            return Math.Max(((NumericElement)elements[2]).Int32Value, countNR);
        }
    }

    /// <summary>
    /// The same rule as VendMeterNR, applied to values. For example, 12.50 at index 1 and 15.00 at
    /// index 3 gives 15.00.
    /// </summary>
    internal decimal ValueVendedNR
    {
        get
        {
            decimal valueNR = ((CurrencyElement)elements[1]).DecimalValue;
            return Math.Max(((CurrencyElement)elements[3]).DecimalValue, valueNR);
        }
    }


    internal ProductTransactionDataSegment(string segment) : base(segment) { }


    /// <summary>
    /// Twelve elements in field order, so list index = field position - 1. Both getters above
    /// depend on indexes 0 to 3.
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new NumericElement("Number of paid products vended (NR)", GetElement(1)));
        elements.Add(new CurrencyElement("Value of paid products vended (NR)", GetElement(2)));
        elements.Add(new NumericElement("Number of paid products vended", GetElement(3)));
        elements.Add(new CurrencyElement("Value of paid products vended", GetElement(4)));
        elements.Add(new NumericElement("Number of discounts (NR)", GetElement(5)));
        elements.Add(new CurrencyElement("Value of discounts (NR)", GetElement(6)));
        elements.Add(new NumericElement("Number of discounts", GetElement(7)));
        elements.Add(new CurrencyElement("Value of discounts", GetElement(8)));
        elements.Add(new NumericElement("Number of surcharges paid (NR)", GetElement(9)));
        elements.Add(new CurrencyElement("Value of surcharges paid (NR)", GetElement(10)));
        elements.Add(new NumericElement("Number of surcharges paid", GetElement(11)));
        elements.Add(new CurrencyElement("Value of surcharges paid", GetElement(12)));
    }
}
