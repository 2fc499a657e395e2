using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAMD
{
    /// <summary>
    /// MPF Web API response handler for "Update User Info".
    /// </summary>
    internal class UpdateUserInfoResponse
    {
        /// <summary> 
        /// The response header.
        /// </summary>
        public CommonResponseHeader Header { get; set; }

        /// <summary>
        /// Parses a JSON string containing the API response and generate an object containing the information.
        /// </summary>
        /// <param name="json">The JSON string containing the API response.</param>
        /// <returns>An object containing the information parsed from the JSON string.</returns>
        public static UpdateUserInfoResponse Parse(string json)
        {
            // This response carries only a header, and any payload in the JSON is ignored.
            var instance = new UpdateUserInfoResponse();

            // Parse the JSON string.
            var jsonObject = JObject.Parse(json);

            // Header.
            if (jsonObject.ContainsKey("header"))
            {
                instance.Header = jsonObject["header"].ToObject<CommonResponseHeader>();
            }

            // Header is null when the root object has no header key, so callers must check it
            // before use.
            return instance;
        }
    }
}
