/*
 * Turns a response JSON string into a header and a credit-card registration block holding a
 * register number and the 3-D Secure authentication URL and request. Parse builds the object by
 * hand from a JObject, so a missing part leaves its property null instead of raising an error.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NACMSB
{
	internal class Get3DSecureAuthenticationInfoResponse
	{
		public CommonResponseHeader Header { get; set; }
		public CreditCardRegisterInfoResponse CreditCardRegisterInfo { get; set; }
		
		public static Get3DSecureAuthenticationInfoResponse Parse(string json)
		{
			var response = new Get3DSecureAuthenticationInfoResponse();
			JObject rsp = JObject.Parse(json);
			if( rsp.ContainsKey("header") )
			{
				response.Header = rsp["header"].ToObject<CommonResponseHeader>();
			}
			if( rsp.ContainsKey("payload") )
			{
				// SelectToken with ?. leaves CreditCardRegisterInfo null when payload exists but
				// lacks creditCardRegisterInfo; text that is not valid JSON has already thrown in
				// JObject.Parse.
				response.CreditCardRegisterInfo = rsp.SelectToken("payload.creditCardRegisterInfo")?.ToObject<CreditCardRegisterInfoResponse>();
			}
			return response;
		}
		
		internal class CreditCardRegisterInfoResponse
		{
			[JsonProperty(PropertyName = "creditCardRegisterNumber")]
			public string CreditCardRegisterNumber { get; set; }
			
			[JsonProperty(PropertyName = "threeDSecureAuthUrl")]
			public string ThreeDSecureAuthUrl { get; set; }
			
			[JsonProperty(PropertyName = "threeDSecureAuthRequest")]
			public string ThreeDSecureAuthRequest { get; set; }
		}
	}
}
