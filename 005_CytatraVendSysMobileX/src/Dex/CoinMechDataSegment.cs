namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// This type represents the CoinMech Data Audit Segment defined in Dex Specs (v2) 
/// It allows easy access to the data contained in the underlying audit elements.
/// 
/// <remarks>
/// The Data elements are defined as follows: 
/// <list type="table">
///     <item><term> ME01 </term> <description> Coin Mech Serial Number </description></item>
///     <item><term> ME02 </term> <description> Coin Mech Model </description></item>
///     <item><term> ME03 </term> <description> Coin Mech SW Version</description></item>
///  </list>
/// </remarks>
/// </summary>
internal class CoinMechDataSegment : AuditSegment
{
    internal override string Name => "CoinMech Data";

    /// <summary>
    /// These may return null, because no null-coalescing is applied here, unlike Selection in the
    /// product info segment.
    /// </summary>
    internal string CoinMechSerialNumber => ((AlphaNumericElement)elements[0]).StringValue;
    internal string CoinMechModel => ((AlphaNumericElement)elements[1]).StringValue;
    internal string CoinMechSWVersion => ((AlphaNumericElement)elements[2]).StringValue;

    internal CoinMechDataSegment(string segment) : base(segment) { }

    /// <summary>
    /// The three device fields in order, read back as indexes 0 to 2.
    /// </summary>
    internal override void CreateElements()
    {
        elements.Add(new AlphaNumericElement("Coin Mech Serial", GetElement(1)));
        elements.Add(new AlphaNumericElement("Coin Mech Model", GetElement(2)));
        elements.Add(new AlphaNumericElement("Coin Mech SW Version", GetElement(3)));
    }
}
