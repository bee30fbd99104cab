/*
 * Holds a DEX outcome: a success flag, an error text and the report text.
 */
namespace Cytatra.VendsysMobileX.Model.Contracts.Incoming
{
    public class DexResultModel
    {
        public bool Success {  get; set; }
        public string Error {  get; set; }
        public string DexReport {  get; set; }
    }
}
