using Cytatra.VendSysMobileX.Dex;

namespace Cytatra.VendSysMobileX.Dex
{
    /// <summary>
    /// Factory to return a particular AuditSegment object based on the header field of the segment string passed in
    /// </summary>
    internal static class AuditSegmentFactory
    {
        /// <summary>
        /// Gets an AuditSegment object out of the string passed in.  The objct will be created based on the type
        /// of segment code specified in the string.  (i.e. ST, VA1, PA1, etc.)
        /// </summary>
        /// <param name="segment">string containing a segment from a dex file</param>
        /// <returns>AuditSegment object matching what was passed in</returns>
        internal static AuditSegment GetSegment(string segment)
        {
            // Segment code is the text before the first '*'; a string with no '*' (including an
            // empty one) keeps "Unknown" and falls to the default case.
            int starPos = segment.IndexOf('*');
            string segCode = "Unknown";

            // Substring is only safe when a '*' was found, since IndexOf returns -1 otherwise. A
            // leading '*' gives an empty code, which also maps to UnknownSegment.
            if (starPos >= 0)
                segCode = segment.Substring(0, segment.IndexOf('*'));

            // Matching is exact and case-sensitive, so "st" or "ST " will not match "ST". Any code
            // not listed, including future segment types, yields an UnknownSegment rather than an
            // exception, so callers never get null.
            switch (segCode)
            {
                case "DXS":
                    return new ApplicationHeaderSegment(segment);
                case "ST":
                    return new TransactionSetHeaderSegment(segment);
                case "ID1":
                    return new IdentificationDataSegment(segment);
                case "VA1":
                    return new VendTransactionDataSegment(segment);
                case "VA2":
                    return new TestVendTransactionDataSegment(segment);
                case "VA3":
                    return new FreeVendTransactionDataSegment(segment);
                case "CA2":
                    return new CashSalesSegment(segment);
                case "CA3":
                    return new CashInDataSegment(segment);
                case "CA4":
                    return new CashOutDataSegment(segment);
                case "PA1":
                    return new ProductInfoDataSegment(segment);
                case "PA2":
                    return new ProductTransactionDataSegment(segment);
                case "PA4":
                    return new ProductFreeVendTransactionDataSegment(segment);
                case "DA2":
                    return new CashlessTransactionDataSegment(segment);
                case "CA1":
                    return new CoinMechDataSegment(segment);
                case "BA1":
                    return new BillValidatorDataSegment(segment);
                case "DA1":
                    return new CashlessReaderDataSegment(segment);
                // Four-character codes such as CA15 and CA22 are distinct keys and are not
                // confused with CA1 or CA2, because the whole prefix is compared.
                case "CA15":
                    return new CoinMechValueDataSegment(segment);
                case "CA22":
                    return new RecyclerValueDataSegment(segment);
                case "MA5":
                    return new SpaceToSalesValueDataSegment(segment);
                default:
                    return new UnknownSegment(segment);
            }
        }
    }
}
