namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the Coinmech Value Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> MA4 </term> <description> Coin mech value </description></item>
///  </list>
/// </remarks>
/// </summary>
internal class CoinMechValueDataSegment : AuditSegment
{
    internal override string Name => "Coin Mech Value";

    /// <summary>
    /// Reads the single element, which comes from field position 1.
    /// </summary>
    internal decimal CoinMechValue => ((CurrencyElement)elements[0]).DecimalValue;

    internal CoinMechValueDataSegment(string segment) : base(segment) { }

    /// <summary>
    /// Exactly one element, so CoinMechValue always has index 0 to read.
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new CurrencyElement("Coin Mech Value", GetElement(1)));
    }
}
