/*
 * Adds a single boolean result to the base response status and error fields.
 */
namespace MobileXApiModel.Response
{
	public class BooleanResponse : BaseResponse
	{
		public bool BooleanResult { get; set; }
	}
}
