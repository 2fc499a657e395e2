using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT
{
    /// <summary>
    /// MPF Web API response handler for "Request Quit Refund Info Upload".
    /// </summary>
    internal class RequestQuitRefundInfoUploadResponse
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
        public static RequestQuitRefundInfoUploadResponse Parse(string json)
        {
            // Only the header is read, and any payload in the JSON is ignored.
            var instance = new RequestQuitRefundInfoUploadResponse();

            // Parse the JSON string.
            var jsonObject = JObject.Parse(json);

            // Header.
            if (jsonObject.ContainsKey("header"))
            {
                // ContainsKey matches case-sensitively, so a key spelled differently leaves Header
                // null. A header whose value is JSON null also yields null.
                instance.Header = jsonObject["header"].ToObject<CommonResponseHeader>();
            }

            return instance;
        }

        /// <summary>
        /// The API response payload data model for card information.
        /// </summary>
        internal class Card
        {
            /// <summary>
            /// Specifies the IDm, an identifier assigned to the IC card.
            /// </summary>
            public string IDm { get; }

            /// <summary>
            /// Specifies the CID, an identifier assigned to the MOBILE IC card.
            /// </summary>
            public string Cid { get; }

            /// <summary>
            /// Initializes an instance of <see cref="TorvaRia.MitSdk.MpfWebApi.API.NAKAQT.RequestQuitRefundInfoUploadResponse.Card"/> class.
            /// </summary>
            /// <param name="dm">The IDm (Can be null).</param>
            /// <param name="cid">The CID (Can be null).</param>
            public Card(string dm, string cid)
            {
                // Both values are stored as given and may be null. The properties are get-only, so
                // they cannot change after construction.
                IDm = dm;
                Cid = cid;
            }
        }
    }
}
