/*
 * Reads a NAKAMD06 response into its header and a Result holding the oneTimeKey under
 * payload.authentication.confirmCode.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAMD
{
    class UpgradeUserInfoResponse
    {
        public CommonResponseHeader Header { get; set; }

        public AuthenticationConfirmCode Result { get; set; }

        public static UpgradeUserInfoResponse Parse(string json)
        {
            var resp = new UpgradeUserInfoResponse();
            // Throws JsonReaderException for invalid JSON or a non-object root, before either
            // property is assigned.
            var jsonObj = JObject.Parse(json);

            if (jsonObj.ContainsKey("header"))
            {
                resp.Header = jsonObj["header"].ToObject<CommonResponseHeader>();
            }
            if (jsonObj.ContainsKey("payload"))
            {
                // Result is null when the confirmCode object is absent, even if payload exists.
                resp.Result = jsonObj.SelectToken("payload.authentication.confirmCode")?.ToObject<AuthenticationConfirmCode>();
            }

            return resp;
        }

        internal class AuthenticationConfirmCode
        {
            [JsonProperty(PropertyName = "oneTimeKey")]
            public string OneTimeKey { get; set; }
        }

    }
}
