/*
 * Turns a NAIQIR response body into a header and a list of cards, each with its history entries.
 * Parse reads header and payload.cardList through JObject, and the nested Card, SfHistoryInfo and
 * Record classes receive values by their JsonProperty names. Sections absent from the body leave
 * the matching property null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAIQIR
{
    class GetSuicaSfHistoryResponse
    {

        public CommonResponseHeader Header { get; set; }

        /// <summary>
        /// Null when the body has no payload. An empty list when payload exists but cardList is
        /// missing or is not an array.
        /// </summary>
        public List<Card> CardList { get; set; }

        public static GetSuicaSfHistoryResponse Parse(string json)
        {
            var resp = new GetSuicaSfHistoryResponse();
            // Throws JsonReaderException if the text is not valid JSON or its root is not an
            // object.
            var jsonObj = JObject.Parse(json);

            if (jsonObj.ContainsKey("header"))
            {
                resp.Header = jsonObj["header"].ToObject<CommonResponseHeader>();
            }
            if (jsonObj.ContainsKey("payload"))
            {
                var cardList = new List<Card>();
                var ary = jsonObj.SelectToken("payload.cardList");
                // A cardList that is absent, an object or a scalar is skipped without throwing.
                if (ary is JArray)
                {
                    foreach (var obj in ary as JArray)
                    {
                        cardList.Add(obj.ToObject<Card>());
                    }
                }
                resp.CardList = cardList;
            }

            return resp;
        }

        internal class Card
        {
            [JsonProperty(PropertyName = "idm")]
            public string IDm { get; set; }

            [JsonProperty(PropertyName = "cid")]
            public string Cid { get; set; }

            [JsonProperty(PropertyName = "sfHistoryInfoList")]
            public List<SfHistoryInfo> SfHistoryInfoList { get; set; }
        }

        /// <summary>
        /// Order, Valid and the Record amounts are nullable, so fields missing from an entry stay
        /// null instead of becoming 0 or false.
        /// </summary>
        internal class SfHistoryInfo
        {
            [JsonProperty(PropertyName = "order")]
            public int? Order { get; set; }

            [JsonProperty(PropertyName = "valid")]
            public bool? Valid { get; set; }

            [JsonProperty(PropertyName = "record")]
            public Record Record { get; set; }

            [JsonProperty(PropertyName = "message")]
            public string Message { get; set; }
        }

        internal class Record
        {
            [JsonProperty(PropertyName = "date")]
            public string Date { get; set; }

            [JsonProperty(PropertyName = "type1")]
            public string Type1 { get; set; }

            [JsonProperty(PropertyName = "type2")]
            public string Type2 { get; set; }

            [JsonProperty(PropertyName = "place1")]
            public string Place1 { get; set; }

            [JsonProperty(PropertyName = "place2")]
            public string Place2 { get; set; }

            [JsonProperty(PropertyName = "balance")]
            public int? Balance { get; set; }

            [JsonProperty(PropertyName = "amount")]
            public int? Amount { get; set; }
        }
    }
}
