/*
 * Reads a NAKALG01 response into its header and a Result taken from payload.authentication.login.
 * Result holds the policy result, the password flag, the group user number and both tokens.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKALG
{
    class LoginResponse
    {
        public CommonResponseHeader Header { get; set; }

        public AuthenticationLogin Result { get; set; }

        public static LoginResponse Parse(string json)
        {
            var resp = new LoginResponse();
            // Throws JsonReaderException when the text is not valid JSON or its root is not an
            // object.
            var jsonObj = JObject.Parse(json);

            if (jsonObj.ContainsKey("header"))
            {
                resp.Header = jsonObj["header"].ToObject<CommonResponseHeader>();
            }
            if (jsonObj.ContainsKey("payload"))
            {
                // A missing login object leaves Result null. Missing fields inside it leave only
                // those nullable properties null.
                resp.Result = jsonObj.SelectToken("payload.authentication.login")?.ToObject<AuthenticationLogin>();
            }

            return resp;
        }

        /// <summary>
        /// Reads the same payload.authentication.login path as GetAccessTokenResponse but binds
        /// more fields.
        /// </summary>
        internal class AuthenticationLogin
        {
            [JsonProperty(PropertyName = "resultCheckPolicy")]
            public int? ResultCheckPolicy { get; set; }

            [JsonProperty(PropertyName = "nonPasswordFlg")]
            public bool? NonPasswordFlg { get; set; }

            [JsonProperty(PropertyName = "groupUserNumber")]
            public int? GroupUserNumber { get; set; }

            [JsonProperty(PropertyName = "accessToken")]
            public string AccessToken { get; set; }

            [JsonProperty(PropertyName = "refreshToken")]
            public string RefreshToken { get; set; }
        }
    }
}
