/*
 * Builds the request for the ApplicationID.NAVAMC01 call and turns its JSON reply into typed
 * objects. On the request side, AddCard collects cards, which may be identified by a group user
 * number alone. ToJson stamps the API ID and business type "00" onto Header before serializing. On
 * the response side, the static Parse copies the header and maps each element of payload.cardList
 * onto the nested Card, UserInfo, Group and ModelChangeInfo classes by their JsonProperty names.
 */
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAVAMC
{
    /// <summary>
    /// 変更前カード情報取得APIリクエスト
    /// </summary>
    internal class GetBeforeChgCardInfoRequest
    {
        /// <summary>
        /// 利用API名称
        /// </summary>
        public static string APIID { get { return Platform.Device.ApplicationID.NAVAMC01; } }

        /// <summary>
        /// 取引種別
        /// </summary>
        public const string BusinessType = "00";

        /// <summary>
        /// 共通ヘッダー
        /// </summary>
        public API.Common.CommonRequestHeader Header { get; set; } = new API.Common.CommonRequestHeader();

        /// <summary>
        /// Anonymous card objects in the order they were added; nothing removes duplicates.
        /// </summary>
        private List<object> _cardList = new List<object>();

        /// <summary>
        /// カードリストを追加
        /// </summary>
        /// <param name="idm">IDm</param>
        /// <param name="cid">CID</param>
        /// <param name="groupUserNumber">会員番号実値</param>
        public void AddCard(string? idm, string? cid, int? groupUserNumber)
        {
            // The group user number sits two levels down. AddCard(null, null, 42) therefore
            // serializes as {"userInfo":{"group":{"userNumber":42}}} once nulls are dropped. With
            // a null number as well, the card becomes {"userInfo":{"group":{}}}.
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
                userInfo = new { group = new { userNumber = groupUserNumber } }
            });
        }

        /// <summary>
        /// カードリストを追加
        /// </summary>
        /// <param name="groupUserNumber">会員番号実値</param>
        public void AddCard(int? groupUserNumber)
        {
            // Identifies a card by group user number alone; idm and cid are left out of its JSON.
            AddCard(null, null, groupUserNumber);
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

            // Both header fields are overwritten on every call, replacing anything the caller set.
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
    /// カード変更前情報取得API応答
    /// </summary>
    internal class GetBeforeChgCardInfoResponse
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
        public static GetBeforeChgCardInfoResponse Parse(string json)
        {
            var response = new GetBeforeChgCardInfoResponse();
            // Throws a JsonReaderException if the text is not valid JSON or its root is not an
            // object.
            var containers = Newtonsoft.Json.Linq.JObject.Parse(json);

            // A missing header key leaves Header null instead of failing.
            if (containers.ContainsKey("header"))
            {
                response.Header = containers["header"].ToObject<API.Common.CommonResponseHeader>();
            }

            // When payload is absent, CardList stays null. When payload exists without a cardList
            // array, CardList becomes an empty list, so callers can tell the two cases apart.
            if (containers.ContainsKey("payload"))
            {
                var cardList = new List<Card>();
                var cards = containers.SelectToken("payload.cardList");
                // A cardList that is null, an object or a scalar is skipped without error, leaving
                // the list empty.
                if (cards is Newtonsoft.Json.Linq.JArray)
                {
                    foreach (var card in cards as Newtonsoft.Json.Linq.JArray ?? new Newtonsoft.Json.Linq.JArray())
                    {
                        cardList.Add(card.ToObject<Card>()!);
                    }
                }
                response.CardList = cardList;
            }

            return response;
        }

        /// <summary>
        /// Mirror of one card in the reply; any field whose key is missing from the JSON stays
        /// null.
        /// </summary>
        internal class Card
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "idm")]
            public string? IDm { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "cid")]
            public string? Cid { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "userInfo")]
            public UserInfo? UserInfo { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "modelChangeInfo")]
            public ModelChangeInfo? ModelChangeInfo { get; set; }
        }
        /// <summary>
        /// Read from the reply's userInfo. Here the group carries suicaCardName and optimist, not
        /// the userNumber that the request nests under group.
        /// </summary>
        internal class UserInfo
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "userNumber")]
            public int? UserNumber { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "group")]
            public Group? Group { get; set; }
        }

        internal class Group
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "suicaCardName")]
            public string? SuicaCardName { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "optimist")]
            public string? Optimist { get; set; }
        }

        internal class ModelChangeInfo
        {
            /// <summary>
            /// This flag is non-nullable, so a reply without firstTimeFlg reads as false rather
            /// than null.
            /// </summary>
            [Newtonsoft.Json.JsonProperty(PropertyName = "firstTimeFlg")]
            public bool FirstTimeFlg { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "cardStatusCode")]
            public string? CardStatusCode { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "walletLinkStatus")]
            public string? WalletLinkStatus { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "appDisplayMessage")]
            public string? AppDisplayMessage { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "suicaType")]
            public string? SuicaType { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "sfBalance")]
            public int? SfBalance { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "sfBalanceFlg")]
            public bool? SfBalanceFlg { get; set; }
        }
    }
}
