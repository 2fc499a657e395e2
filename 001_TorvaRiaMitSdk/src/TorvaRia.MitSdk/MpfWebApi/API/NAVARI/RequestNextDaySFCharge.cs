/*
 * Builds the request for the ApplicationID.NAVARI01 call with business type "01" and parses its
 * reply into flat card records. AddCard queues idm/cid pairs, and ToJson writes the API ID and
 * business type into Header and serializes the pairs as payload.cardList. Parse reads the header,
 * then walks payload.cardList token by token. It lifts icChipAccess.businessID and
 * icChipAccess.linkageData out of their nested object into the read-only Card.
 */
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAVARI
{
    /// <summary>
    /// 翌日SFチャージ申込みAPIリクエスト
    /// </summary>
    internal class RequestNextDaySFChargeRequest
    {
        /// <summary>
        /// 利用API名称
        /// </summary>
        public static string APIID { get { return Platform.Device.ApplicationID.NAVARI01; } }

        /// <summary>
        /// 取引種別(翌日SFチャージ申込み)
        /// </summary>
        public const string BusinessType = "01";

        /// <summary>
        /// 共通ヘッダー
        /// </summary>
        public API.Common.CommonRequestHeader Header { get; set; } = new API.Common.CommonRequestHeader();

        /// <summary>
        /// Cards in the order added; an empty list serializes as an empty array, not as a missing
        /// key.
        /// </summary>
        private List<object> _cardList = new List<object>();

        /// <summary>
        /// カードリストを追加
        /// </summary>
        /// <param name="idm">IDm</param>
        /// <param name="cid">CID</param>
        public void AddCard(string idm, string cid)
        {
            // A null idm or cid is omitted from the card's JSON object by the null-ignoring
            // serializer settings.
            _cardList.Add(new { idm = idm, cid = cid });
        }

        /// <summary>
        /// Jsonの取得
        /// </summary>
        /// <returns>Jsonテキスト</returns>
        public string ToJson()
        {
            var jsetting = new Newtonsoft.Json.JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
            };

            // Business type "01" is written on every call, replacing any value already on Header.
            Header.ApiID = APIID;
            Header.BusinessType = BusinessType;

            return Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                header = Header,
                payload = new
                {
                    cardList = _cardList.ToArray()
                }
            }, jsetting);
        }
    }

    /// <summary>
    /// 翌日SFチャージ申込みAPI応答
    /// </summary>
    internal class RequestNextDaySFChargeResponse
    {
        /// <summary>
        /// 応答情報
        /// </summary>
        public API.Common.CommonResponseHeader? Header { get; set; }

        /// <summary>
        /// カードのリスト
        /// </summary>
        public List<Card>? CardList { get; set; }

        /// <summary>
        /// 応答情報の解析
        /// </summary>
        /// <param name="json">応答情報のJson文字列</param>
        /// <returns>解析された応答情報</returns>
        public static RequestNextDaySFChargeResponse Parse(string json)
        {
            var response = new RequestNextDaySFChargeResponse();
            // Throws if the text is not valid JSON or its root is not an object.
            var containers = Newtonsoft.Json.Linq.JObject.Parse(json);

            if (containers.ContainsKey("header"))
            {
                response.Header = containers["header"].ToObject<API.Common.CommonResponseHeader>();
            }

            if (containers.ContainsKey("payload"))
            {
                // An existing payload always yields a list, which is empty when cardList is
                // missing or not an array. Only a missing payload leaves CardList null.
                var cardList = new List<Card>();
                var cards = containers.SelectToken("payload.cardList");
                if (cards is Newtonsoft.Json.Linq.JArray)
                {
                    foreach (var card in cards as Newtonsoft.Json.Linq.JArray ?? new Newtonsoft.Json.Linq.JArray())
                    {
                        // Each field is read on its own, so a card lacking icChipAccess or any key
                        // still produces a Card, with nulls for the missing parts. For example,
                        // {"idm":"A","icChipAccess":{"businessID":3}} gives IDm "A", Cid null,
                        // BusinessID 3 and LinkageData null.
                        var idm = card.SelectToken("idm")?.ToObject<string>();
                        var cid = card.SelectToken("cid")?.ToObject<string>();
                        var businessID = card.SelectToken("icChipAccess.businessID")?.ToObject<int?>();
                        var linkageData = card.SelectToken("icChipAccess.linkageData")?.ToObject<string>();
                        cardList.Add(new Card(idm, cid, businessID, linkageData));
                    }
                }
                response.CardList = cardList;
            }

            return response;
        }

        /// <summary>
        /// Read-only record of one reply card, flattened from the nested icChipAccess object. Its
        /// values are set once by the constructor and cannot change afterwards.
        /// </summary>
        internal class Card
        {
            public string? IDm { get; }
            public string? Cid { get; }
            public int? BusinessID { get; }
            public string? LinkageData { get; }

            public Card(string? idm, string? cid, int? businessID, string? linkageData)
            {
                IDm = idm;
                Cid = cid;
                BusinessID = businessID;
                LinkageData = linkageData;
            }
        }
    }
}
