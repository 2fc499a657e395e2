/*
 * Turns the JSON text of a pass-menu reply into a typed object. The object holds a common header
 * plus one entry per card, and each card carries the nullable yes/no flags of its commuter pass
 * condition. The static Parse method reads the header and the payload card list independently, so
 * either can be absent without the other failing. Json.NET fills the nested Card, CommuterPassInfo
 * and Condition classes by their JsonProperty names, so those names have to match the reply's
 * keys.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    /// <summary>
    /// Holds one parsed reply. Parse leaves Header null when the reply has no header key and
    /// CardList null when it has no payload key. Each Condition flag is a bool?, so a flag the
    /// server omits stays null, which callers can tell apart from an explicit false.
    /// </summary>
    internal class GetPassMenuInfoResponse
    {
        /// <summary>
        /// 共通レスポンスヘッダー
        /// </summary>
        public CommonResponseHeader Header { get; set; }

        /// <summary>
        /// カードリスト
        /// </summary>
        public List<Card> CardList { get; set; }

            /// <summary>
            /// カード
            /// </summary>
            internal class Card
            {
                /// <summary>
                /// システムコードIdm
                /// </summary>
                [JsonProperty(PropertyName = "idm")]
                public string IDm { get; set; }

                /// <summary>
                /// 固有情報cid
                /// </summary>
                [JsonProperty(PropertyName = "cid")]
                public string Cid { get; set; }

                /// <summary>
                /// 通勤定期券情報
                /// </summary>
                [JsonProperty(PropertyName = "commuterPassInfo")]
                public CommuterPassInfo CommuterPassInfo { get; set; }
            }

            /// <summary>
            /// 通勤定期券情報
            /// </summary>
            internal class CommuterPassInfo
            {
                /// <summary>
                /// 様々な条件の情報
                /// </summary>
                [JsonProperty(PropertyName = "condition")]
                public Condition Condition { get; set; }
            }

            /// <summary>
            /// 様々な条件の情報
            /// </summary>
            internal class Condition
            {
                /// <summary>
                /// 新規発売できるかどうか
                /// </summary>
                [JsonProperty(PropertyName = "newPassPurchaseFlag")]
                public Boolean? NewPassPurchaseFlag { get; set; }

                /// <summary>
                /// 継続発売できるかどうか
                /// </summary>
                [JsonProperty(PropertyName = "continuePassPurchaseFlag")]
                public Boolean? ContinuePassPurchaseFlag { get; set; }

                /// <summary>
                /// 発売履歴があるかどうか
                /// </summary>
                [JsonProperty(PropertyName = "historyPurchaseFlag")]
                public Boolean? HistoryPurchaseFlag { get; set; }

                /// <summary>
                /// 区間の変更ができるかどうか
                /// </summary>
                [JsonProperty(PropertyName = "changeSectionFlag")]
                public Boolean? ChangeSectionFlag { get; set; }

                /// <summary>
                /// 払い戻しできるかどうか
                /// </summary>
                [JsonProperty(PropertyName = "refundFlag")]
                public Boolean? RefundFlag { get; set; }

                /// <summary>
                /// 再交付できるかどうか
                /// </summary>
                [JsonProperty(PropertyName = "reDeliveryFlag")]
                public Boolean? ReDeliveryFlag { get; set; }

                /// <summary>
                /// 新規発売の予約ができるかどうか
                /// </summary>
                [JsonProperty(PropertyName = "reservationNewPassFlag")]
                public Boolean? ReservationNewPassFlag { get; set; }

                /// <summary>
                /// 払い戻しの予約ができるかどうか
                /// </summary>
                [JsonProperty(PropertyName = "refundReservationFlag")]
                public Boolean? RefundReservationFlag { get; set; }

                /// <summary>
                /// 区間変更予約ができるかどうか
                /// </summary>
                [JsonProperty(PropertyName = "reservationChangeSectionFlag")]
                public Boolean? ReservationChangeSectionFlag { get; set; }

                /// <summary>
                /// 申し込み操作ができるかどうか
                /// </summary>
                [JsonProperty(PropertyName = "reservationSchoolPassUnApprovedFlag")]
                public Boolean? ReservationSchoolPassUnApprovedFlag { get; set; }

                /// <summary>
                /// 予約しない操作ができるかどうか
                /// </summary>
                [JsonProperty(PropertyName = "reservationNonPurchaseFlag")]
                public Boolean? ReservationNonPurchaseFlag { get; set; }
            }

        #region Parse

        /// <summary>
        /// JSONオブジェクトをパースして GetPassMenuInfoResponse オブジェクトを生成します。
        /// </summary>
        /// <param name="json">JSONオブジェクト</param>
        /// <returns>GetPassMenuInfoResponse オブジェクト</returns>
        public static GetPassMenuInfoResponse Parse(string json)
        {
            // Starts with Header and CardList null; each is set below only when its key exists,
            // and that is how a missing part reaches the caller.
            GetPassMenuInfoResponse response = new GetPassMenuInfoResponse();
            // JObject.Parse throws if the text is not valid JSON or if its root is not an object;
            // Parse does not catch this, so the caller sees the exception.
            JObject jsonObj = JObject.Parse(json);

            // header生成
            if (jsonObj.ContainsKey("header"))
            {
                // ContainsKey only checks that the key exists. The header object is then converted
                // as a whole, and the default serializer ignores header keys the shared type does
                // not define.
                response.Header = jsonObj["header"].ToObject<CommonResponseHeader>();
            }

            // payload生成
            if (jsonObj.ContainsKey("payload"))
            {
                // The list is created as soon as payload exists, so a payload with no usable
                // cardList still yields an empty list rather than null.
                List<Card> cardList = new List<Card>();

                // The dotted path returns null instead of throwing when payload has no cardList
                // key.
                JToken jPayload = jsonObj.SelectToken("payload.cardList");
                // Anything other than an array, such as a null value or a single object, is
                // skipped and leaves the list empty; for example, {"payload":{"cardList":{}}}
                // gives a CardList with zero entries.
                if (jPayload is JArray)
                {
                    foreach (JToken jToken in jPayload as JArray)
                    {
                        // Each array element becomes one Card, in array order. Nested objects go
                        // into CommuterPassInfo and Condition by the JsonProperty names, and
                        // undeclared keys are dropped.
                        cardList.Add(jToken.ToObject<Card>());
                    }
                }
                response.CardList = cardList;
            }
            // A response is returned even when neither header nor payload was present; in that
            // case both properties are null.
            return response;
        }
        #endregion
    }
}
