using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAMD
{
    /// <summary>
    /// MPF Web API response handler for "Get Confirm Code".
    /// </summary>
    internal class GetConfirmCodeResponse
    {
        /// <summary> 
        /// The response header.
        /// </summary>
        public CommonResponseHeader Header { get; set; }

        /// <summary> 
        /// The result.
        /// </summary>
        public AuthenticationConfirmCode Result { get; set; }

        /// <summary>
        /// Parses a JSON string containing the API response and generate an object containing the information.
        /// </summary>
        /// <param name="json">The JSON string containing the API response.</param>
        /// <returns>An object containing the information parsed from the JSON string.</returns>
        public static GetConfirmCodeResponse Parse(string json)
        {
            // Header and Result start null and are set only when their keys appear. JObject.Parse
            // below throws for malformed JSON or a non-object root, so no partial instance is
            // returned in that case.
            var instance = new GetConfirmCodeResponse();

            // Parse the JSON string.
            var jsonObject = JObject.Parse(json);

            // Header.
            if (jsonObject.ContainsKey("header"))
            {
                instance.Header = jsonObject["header"].ToObject<CommonResponseHeader>();
            }

            // Payload.
            if (jsonObject.ContainsKey("payload"))
            {
                // The path payload.authentication.confirmCode is matched case-sensitively, and a
                // missing segment makes SelectToken return null, which leaves Result null. Fields
                // absent inside confirmCode deserialize as null strings.
                instance.Result = jsonObject.SelectToken("payload.authentication.confirmCode")?.ToObject<AuthenticationConfirmCode>();
            }

            return instance;
        }

        /// <summary>
        /// The API response payload data model for authentication information.
        /// </summary>
        internal class AuthenticationConfirmCode
        {
            /// <summary>
            /// Specifies the mail address.
            /// </summary>
            [JsonProperty(PropertyName = "mailAddress")]
            public string MailAddress { get; set; }

            /// <summary>
            /// Specifies the sub mail address.
            /// </summary>
            [JsonProperty(PropertyName = "subMailAddress")]
            public string SubMailAddress { get; set; }

            /// <summary>
            /// Specifies the confirm code
            /// </summary>
            [JsonProperty(PropertyName = "oneTimeCode")]
            public string OneTimeCode { get; set; }
        }
    }
}
