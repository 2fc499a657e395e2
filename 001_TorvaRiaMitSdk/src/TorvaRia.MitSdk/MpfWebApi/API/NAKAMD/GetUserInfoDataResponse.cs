using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAMD
{
    /// <summary>
    /// MPF Web API response handler for "Get User Info Data".
    /// </summary>
    internal class GetUserInfoDataResponse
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
        public static GetUserInfoDataResponse Parse(string json)
        {
            // CardList has two empty states: it stays null when the response has no payload key,
            // but becomes a list, possibly empty, whenever payload is present.
            var instance = new GetUserInfoDataResponse();

            // Parse the JSON string.
            var jsonObject = JObject.Parse(json);

            // Header.
            if (jsonObject.ContainsKey("header"))
            {
                // Header stays null when the root object has no header key.
                instance.Header = jsonObject["header"].ToObject<CommonResponseHeader>();
            }

            // Payload.
            if (jsonObject.ContainsKey("payload"))
            {
                var cardList = new List<Card>();
                var cardListToken = jsonObject.SelectToken("payload.cardList");

                // If cardList is missing or is not an array, for example an object or a single
                // value, the list stays empty rather than failing.
                if (cardListToken is JArray)
                {
                    foreach (JToken card in (cardListToken as JArray))
                    {
                        // Each element is deserialized through the JsonProperty names on Card,
                        // keeping the server's order, and unknown keys are ignored. Nested
                        // userInfo, group and credit card objects are deserialized in the same
                        // call. A JSON null element is added as a null entry. A missing or null
                        // cardUserNumber becomes null, not 0, because the property is int?.
                        cardList.Add(card.ToObject<Card>());
                    }
                }

                // This is assigned even when empty, so a present payload never leaves CardList
                // null.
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
            [JsonProperty(PropertyName = "idm")]
            public string IDm { get; set; }

            /// <summary>
            /// Specifies the CID, an identifier assigned to the MOBILE IC card.
            /// </summary>
            [JsonProperty(PropertyName = "cid")]
            public string Cid { get; set; }
            
            /// <summary>
            /// Specifies the user info.
            /// </summary>
            [JsonProperty(PropertyName = "userInfo")]
            public UserInfo UserInfo { get; set; }
        }

        /// <summary>
        /// The API response payload data model for user info.
        /// </summary>
        internal class UserInfo
        {
            /// <summary>
            /// Specifies the group.
            /// </summary>
            [JsonProperty(PropertyName = "group")]
            public Group Group { get; set; }
            
            /// <summary>
            /// Specifies the credit card.
            /// </summary>
            [JsonProperty(PropertyName = "creditCard")]
            public CreditCard CreditCard { get; set; }

            /// <summary>
            /// Specifies the other credit card list.
            /// </summary>
            [JsonProperty(PropertyName = "otherCreditCardList")]
            public List<OtherCreditCard> OtherCreditCardList { get; set; }
        }
        
        /// <summary>
        /// The API response payload data model for group information.
        /// </summary>
        internal class Group
        {
            /// <summary>
            /// Specifies the Suica card name.
            /// </summary>
            [JsonProperty(PropertyName = "suicaCardName")]
            public string SuicaCardName { get; set; }
        }
        
        /// <summary>
        /// The API response payload data model for credit card information.
        /// </summary>
        internal class CreditCard
        {
            /// <summary>
            /// Specifies the brand name.
            /// </summary>
            [JsonProperty(PropertyName = "brandType")]
            public string BrandType { get; set; }
            
            /// <summary>
            /// Specifies the card name.
            /// </summary>
            [JsonProperty(PropertyName = "cardType")]
            public string CardType { get; set; }
            
            /// <summary>
            /// Specifies the card number.
            /// </summary>
            [JsonProperty(PropertyName = "cardNumber")]
            public string CardNumber { get; set; }
            
            /// <summary>
            /// Specifies the card period.
            /// </summary>
            [JsonProperty(PropertyName = "cardPeriod")]
            public string CardPeriod { get; set; }
        }
        
        /// <summary>
        /// The API response payload data model for other credit card.
        /// </summary>
        internal class OtherCreditCard
        {
            /// <summary>
            /// Specifies the card user number.
            /// </summary>
            [JsonProperty(PropertyName = "cardUserNumber")]
            public int? CardUserNumber { get; set; }
            
            /// <summary>
            /// Specifies the Suica card name.
            /// </summary>
            [JsonProperty(PropertyName = "cardSuicaCardName")]
            public string CardSuicaCardName { get; set; }
            
            /// <summary>
            /// Specifies the credit card.
            /// </summary>
            [JsonProperty(PropertyName = "creditCard")]
            public CreditCard CreditCard { get; set; }
        }
    }
}
