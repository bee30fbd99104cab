/*
 * Returns vendsysLoginModel plus a database template as raw bytes, along with the base status
 * fields.
 */
using MobileXApiModel.Response;
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
    public class DoVendSysLoginResponse : BaseResponse
    {
        public VendsysLoginModel vendsysLoginModel { get; set; }
        public byte[] DatabaseTemplate { get; set; }
    }
}
