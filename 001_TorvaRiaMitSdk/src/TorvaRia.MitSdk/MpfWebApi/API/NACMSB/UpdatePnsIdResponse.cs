/*
 * Parses the reply to the handle update, keeping only the header; a missing header leaves Header
 * null, and any payload is ignored.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NACMSB
{
	internal class UpdatePnsIdResponse
	{
		public CommonResponseHeader Header { get; set; }
		
		public static UpdatePnsIdResponse Parse(string json)
		{
			var response = new UpdatePnsIdResponse();
			JObject rsp = JObject.Parse(json);
			if( rsp.ContainsKey("header") )
			{
				response.Header = rsp["header"].ToObject<CommonResponseHeader>();
			}
			return response;
		}
	}
}
