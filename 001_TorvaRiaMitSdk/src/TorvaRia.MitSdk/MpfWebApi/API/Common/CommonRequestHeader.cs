/*
 * Holds the header fields sent with each request; Newtonsoft.Json writes each property under the
 * lower-camel key named in its JsonProperty attribute.
 */
using Newtonsoft.Json;

namespace TorvaRia.MitSdk.MpfWebApi.API.Common
{
	internal sealed class CommonRequestHeader
	{
		[JsonProperty(PropertyName = "apiID")]
		public string ApiID { get; set; }
		[JsonProperty(PropertyName = "businessType")]
		public string BusinessType { get; set; }
		[JsonProperty(PropertyName = "optimist")]
		public string Optimist { get; set; }
		[JsonProperty(PropertyName = "session")]
		public string Session { get; set; }
	}
}
