/*
 * Builds the request body for the purchase/refund preparation-info API, ApplicationID.NAKHTK02, as
 * indented JSON. A caller fills Header, adds one entry per card with AddCard, then calls ToJson.
 * ToJson stamps the API ID into the header and serializes the header plus payload.cardList in the
 * order the cards were added. Null values are left out of the output, so optional arguments that
 * are not given simply disappear from the JSON. The BusinessType_ constants give the code for each
 * kind of operation; ToJson does not set Header.BusinessType, so whatever value the caller put
 * there is sent.
 */
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    /// <summary>
    /// 購入・払い戻し準備情報取得APIのリクエストです。
    /// </summary>
    internal class GetPurchaseRefundPassInfoRequest
    {
        /// <summary>
        /// 新規発売
        /// </summary>
        public const string BusinessType_01 = "01";

        /// <summary>
        /// 区間変更
        /// </summary>
        public const string BusinessType_03 = "03";

        /// <summary>
        /// 払い戻し
        /// </summary>
        public const string BusinessType_04 = "04";

        /// <summary>
        /// 再交付
        /// </summary>
        public const string BusinessType_05 = "05";

        /// <summary>
        /// 新規発売（予約）
        /// </summary>
        public const string BusinessType_06 = "06";

        /// <summary>
        /// 区間変更（予約）
        /// </summary>
        public const string BusinessType_07 = "07";

        /// <summary>
        /// 払い戻し（予約）
        /// </summary>
        public const string BusinessType_08 = "08";

        /// <summary>
        /// 共通リクエストヘッダ
        /// </summary>
        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        /// <summary>
        /// Cards are kept as anonymous objects, so each one serializes to exactly the nested shape
        /// built in AddCard. The list only grows, with no removal and no duplicate check.
        /// </summary>
        private List<object> _cardList = new List<object>();

        /// <summary>
        /// アプリケーションID
        /// </summary>
        public static string APIID => ApplicationID.NAKHTK02;

        /// <summary>
        /// カードを追加する
        /// </summary>
        /// <param name="idm">システムコードIDm</param>
        /// <param name="cid">固有情報cid</param>
        /// <param name="reservationChangeSectionFlag">予約済み区間の他区間への変更フラグ</param>
        /// <param name="ticketFace">券面情報</param>
        /// <param name="tokenInfo">トークン情報</param>
        public void AddCard(string idm, string cid, bool? reservationChangeSectionFlag, TicketFace ticketFace, TokenInfo tokenInfo = null)
        {
            // For example, AddCard("x", "y", null, face) serializes to
            // {"idm":"x","cid":"y","commuterPassInfo":{"condition":{},"ticketFace":{...}}},
            // because the null flag and the null tokenInfo are dropped. Passing true instead keeps
            // "reservationChangeSectionFlag": true inside condition.
            _cardList.Add(new
            {
                idm,
                cid,
                commuterPassInfo = new
                {
                    condition = new
                    {
                        reservationChangeSectionFlag
                    },
                    ticketFace
                },
                tokenInfo
            });
        }

        /// <summary>
        /// リクエストオブジェクトをJSON文字列に変換します。
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            // Ignore drops every null property, including null members of TicketFace and
            // TokenInfo. The camel-case resolver gives the header members their wire names.
            JsonSerializerSettings settings = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };
            // Set on every call, overwriting any ApiID already in the header, so the serialized
            // header names this API.
            Header.ApiID = APIID;

            // ToArray takes a snapshot of the list at this moment. With no cards added, the
            // payload is still sent as "cardList": [], because an empty array is not null.
            return JsonConvert.SerializeObject(
                new
                {
                    header = Header,
                    payload = new
                    {
                        cardList = _cardList.ToArray()
                    }
                },
                settings);
        }
        
        /// <summary>
        /// 券面情報
        /// </summary>
        internal class TicketFace
        {
            /// <summary>
            /// 有効期間
            /// </summary>
            [JsonProperty(PropertyName = "termOfValidity")]
            public int? TermOfValidity { get; set; }

            /// <summary>
            /// 定期開始日
            /// </summary>
            [JsonProperty(PropertyName = "startDate")]
            public string StartDate { get; set; }

            /// <summary>
            /// 過渡扱いフラグ
            /// </summary>
            [JsonProperty(PropertyName = "transitionTreatFlag")]
            public bool? TransitionTreatFlag { get; set; }
        }

        /// <summary>
        /// トークン情報
        /// </summary>
        internal class TokenInfo
        {
            /// <summary>
            /// Sent under "token". A TokenInfo whose Token is null serializes as an empty object
            /// rather than vanishing, because only the null member is dropped.
            /// </summary>
            [JsonProperty(PropertyName = "token")]
            public string Token { get; set; }
        }
    }
}
