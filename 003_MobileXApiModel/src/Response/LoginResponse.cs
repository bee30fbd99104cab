/*
 * Returns the login outcome with a database as raw bytes.
 */
using MobileXApiModel.Response;
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
	public class LoginResponse : BaseResponse
	{
		public byte[] database { get; set; }
    }
}
