/*
 * Returns a DEX report as a single string with the base status fields.
 */
namespace MobileXApiModel.Response
{
    public class DexReportResponse : BaseResponse
    {
        public string DexReport { get; set; }
    }
}
