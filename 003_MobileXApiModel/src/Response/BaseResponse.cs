/*
 * Shared base for responses: a result code, an error message and an exception, all serialized as
 * data contract members.
 */
using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Response
{
	[DataContract]
	public class BaseResponse
	{
		[DataMember]
		public ResponseCode Response { get; set; }

		[DataMember]
		public string ErrorMessage { get; set; }

		[DataMember]
		public Exception Exception { get; set; }
	}
}
