using System;

namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Selection Value Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> MA5 </term> <description> Selection value </description></item>
///  </list>
/// </remarks>
/// </summary>
internal class SpaceToSalesValueDataSegment : AuditSegment
{
    internal override string Name => "Selection Value";

    internal string SelectionValue => ((AlphaNumericElement)elements[0]).StringValue;

    internal SpaceToSalesValueDataSegment(string segment) : base(segment) { }

    /// <summary>
    /// Every branch adds exactly one element, so SelectionValue always has index 0 to read.
    /// </summary>
    internal override void CreateElements()
    {
        // When field 1 is exactly "SEL" or "STS", it is a tag and the value is taken from field 2.
        if (GetElement(1) == "SEL") {
            elements.Add(new AlphaNumericElement("Selection Value", GetElement(2)));
        }
        else if (GetElement(1) == "STS") {
            elements.Add(new AlphaNumericElement("Selection Value", GetElement(2)));
        }
        else if (GetElement(1).Contains("SEL")) {
            elements.Add(new AlphaNumericElement("Selection Value", GetElement(1)));
        }
        else {
            // For any other tag, an empty value is stored instead of leaving the list empty.
            elements.Add(new AlphaNumericElement("Not Assigned MA5 value", ""));
        }
    }
}
