using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAMD
{
    /// <summary>
    /// MPF Web API response handler for "Regist Credit Card Info".
    /// </summary>
    internal class RegistCreditCardInfoResponse
    {
        /// <summary> 
        /// The response header.
        /// </summary>
        public CommonResponseHeader Header { get; set; }

        /// <summary> 
        /// The card list.
        /// </summary>
        public List<Card> CardList { get; set; }

        /// <summary>
        /// Parses a JSON string containing the API response and generate an object containing the information.
        /// </summary>
        /// <param name="json">The JSON string containing the API response.</param>
        /// <returns>An object containing the information parsed from the JSON string.</returns>
        public static RegistCreditCardInfoResponse Parse(string json)
        {
            // CardList stays null without a payload key. With one it is always a list, which is
            // empty when cardList is missing or is not an array.
            var instance = new RegistCreditCardInfoResponse();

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
                var cardList = new List<Card>();
                var cardListToken = jsonObject.SelectToken("payload.cardList");

                if (cardListToken is JArray)
                {
                    foreach (JToken card in (cardListToken as JArray))
                    {
                        // Only idm and cid are read here, and any other keys on the element are
                        // ignored. A missing key gives null through the ?. operator, so either
                        // value may be null.
                        string dm = card.SelectToken("idm")?.ToObject<string>();
                        string cid = card.SelectToken("cid")?.ToObject<string>();
                        // Card is immutable, so the two values are fixed here. List order follows
                        // the server array.
                        cardList.Add(new Card(dm, cid));
                    }
                }

                instance.CardList = cardList;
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
            /// Initializes an instance of <see cref="TorvaRia.MitSdk.MpfWebApi.API.NAKAMD.RegistCreditCardInfoResponse.Card"/> class.
            /// </summary>
            /// <param name="idm">The IDm (Can be null).</param>
            /// <param name="cid">The CID (Can be null).</param>
            public Card(string idm, string cid)
            {
                // Values are stored as given, with no null check, matching the nullable
                // parameters.
                IDm = idm;
                Cid = cid;
            }
        }
    }
}
