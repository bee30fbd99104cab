/*
 * Returns a driver report as PDF bytes alongside the base response status.
 */
namespace MobileXApiModel.Response
{
    public class DriverReportResponse : BaseResponse
    {
        public byte[] pdfReport { get; set; }
    }
}
