/*
 * Adds a single integer result to the base response status and error fields.
 */
namespace MobileXApiModel.Response
{
	public class IntegerResponse : BaseResponse
	{
		public int IntegerResult { get; set; }
	}
}
