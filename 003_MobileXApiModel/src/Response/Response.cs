/*
 * Generic response that wraps one reference-type result together with the base status fields.
 */
namespace MobileXApiModel.Response
{
    public class Response<T> : BaseResponse where T : class
    {
        public T Result { get; set; }
    }
}
