/*
 * Carries a parsed response header as read-only values, which Newtonsoft.Json fills through the
 * constructor marked JsonConstructor by matching its parameter names to the JSON keys.
 */
using Newtonsoft.Json;

namespace TorvaRia.MitSdk.MpfWebApi.API.Common
{
	internal sealed class CommonResponseHeader
	{
		[JsonConstructor]
		public CommonResponseHeader(string resultCode, string messageID, string message, string optimist)
		{
			ResultCode = resultCode;
			MessageID = messageID;
			Message = message;
			Optimist = optimist;
		}
		
		[JsonProperty(PropertyName = "resultCode")]
		public string ResultCode { get; }
		[JsonProperty(PropertyName = "messageID")]
		public string MessageID { get; }
		[JsonProperty(PropertyName = "message")]
		public string Message { get; }
		[JsonProperty(PropertyName = "optimist")]
		public string Optimist { get; }
	}
}
