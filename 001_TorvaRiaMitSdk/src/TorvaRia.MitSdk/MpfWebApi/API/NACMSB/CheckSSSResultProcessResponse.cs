/*
 * Parses the JSON reply for the request built by CheckSSSResultProcessRequest into a header and a
 * list of Card objects. Card here has get-only properties, so Parse reads idm, cid and
 * suicaPocketInfo.completeInfo from each array element itself and passes them to the Card
 * constructor. Only completeInfo is deserialized by Newtonsoft, into SuicaPocketCompleteInfo
 * through the JsonProperty names on that class.
 */
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorvaRia.MitSdk.MpfWebApi.API.NACMSB
{
    /// <summary>
    /// SUICAカード使用時結果照会処理APIのレスポンス用のクラスです。
    /// </summary>
    internal class CheckSSSResultProcessResponse
    {
        #region プロパティ
        /// <summary>
        /// WEB-API処理結果ファイル
        /// </summary>
        public CommonResponseHeader Header { get; set; }
        /// <summary>
        /// Null when the reply lacks payload. Otherwise it lists cards in the same order as
        /// payload.cardList, and it is empty if that array is missing.
        /// </summary>
        public List<Card> CardList { get; set; }

        #endregion

        /// <summary>
        /// JSONデータからインスタンスをAPIのレスポンスを解析してインスタンスを生成します。
        /// </summary>
        /// <param name="json">json</param>
        /// <returns>インスタンス</returns>
        public static CheckSSSResultProcessResponse Parse(string json)
        {
            var response = new CheckSSSResultProcessResponse();
            // Invalid JSON or a non-object root makes this throw before any field is read.
            var responseText = JObject.Parse(json);

            if (responseText.ContainsKey("header"))
            {
                // Left null when the reply has no header member, so callers need to check it
                // before use.
                response.Header = responseText["header"].ToObject<CommonResponseHeader>();
            }

            if (responseText.ContainsKey("payload"))
            {
                var cardList = new List<Card>();
                var payload = responseText.SelectToken("payload.cardList");

                if (payload is JArray)
                {
                    var array = payload as JArray;
                    foreach (var item in array)
                    {
                        // The null-conditional calls turn a missing idm or cid into null instead
                        // of an exception. An element with neither still produces a Card with both
                        // properties null.
                        string idm = item.SelectToken("idm")?.ToObject<string>();
                        string cid = item.SelectToken("cid")?.ToObject<string>();
                        // The two-level path means a card without suicaPocketInfo, or with
                        // suicaPocketInfo but no completeInfo, gets a null
                        // SuicaPocketCompleteInfo. For example, {"idm":"A"} yields Card("A", null,
                        // null).
                        var completeInfo = item.SelectToken("suicaPocketInfo.completeInfo")?.ToObject<SuicaPocketCompleteInfo>();
                        // Going through the constructor keeps IDm, Cid and SuicaPocketCompleteInfo
                        // read-only after parsing.
                        cardList.Add(new Card(idm, cid, completeInfo));
                    }
                }
                response.CardList = cardList;
            }

            // The instance is returned even when both header and payload were absent, leaving
            // every property null.
            return response;
        }

        /// <summary>
        /// SUICAカード使用時結果照会処理(カード)用クラスです
        /// </summary>
        internal class Card
        {
            #region プロパティ

            /// <summary>
            /// カードのIDｍです。
            /// </summary>
            public string IDm { get; }

            /// <summary>
            /// カードのCIDです。
            /// </summary>
            public string Cid { get; }

            /// <summary>
            /// チャージ完了情報です。
            /// </summary>
            public SuicaPocketCompleteInfo SuicaPocketCompleteInfo { get; }

            #endregion

            #region コンストラクタ

            /// <summary>
            /// 指定された情報でクラスの初期化を行います。
            /// </summary>
            /// <param name="idm">カードのIDm</param>
            /// <param name="cid">カードのCID</param>
            /// <param name="suicaPocketCompleteInfo">チャージ完了情報</param>
            public Card(string idm, string cid, SuicaPocketCompleteInfo suicaPocketCompleteInfo = null)
            {
                // Values are stored as given with no validation, so null or empty values from
                // Parse pass through unchanged.
                IDm = idm;
                Cid = cid;
                SuicaPocketCompleteInfo = suicaPocketCompleteInfo;
            }
            #endregion
        }

        /// <summary>
        /// SUICAカード使用時結果照会処理(ご利用ポケットチャージ情報)用クラスです。
        /// </summary>
        internal class SuicaPocketCompleteInfo
        {
            /// <summary>
            /// ご利用ポケット番号です。
            /// </summary>
            [JsonProperty(PropertyName = "suicaPocketID")]
            public int? SuicaPocketID { get; set; }

            /// <summary>
            /// 決済リクエストIDです。
            /// </summary>
            [JsonProperty(PropertyName = "requestID")]
            public string RequestID { get; set; }

            /// <summary>
            /// サービス提供者様から提示されているサービス名です。
            /// </summary>
            [JsonProperty(PropertyName = "serviceName")]
            public string ServiceName { get; set; }

            /// <summary>
            /// ご利用先です。
            /// </summary>
            [JsonProperty(PropertyName = "shopName")]
            public string ShopName { get; set; }

            /// <summary>
            /// 入金金額です。
            /// </summary>
            [JsonProperty(PropertyName = "amount")]
            public int? Amount { get; set; }

            /// <summary>
            /// 入金期限です。
            /// </summary>
            [JsonProperty(PropertyName = "limitDate")]
            public string LimitDate { get; set; }

            /// <summary>
            /// 入金完了日時です。
            /// </summary>
            [JsonProperty(PropertyName = "completeDate")]
            public string CompleteDate { get; set; }

            /// <summary>
            /// その他追加情報です。
            /// </summary>
            [JsonProperty(PropertyName = "addInfo")]
            public string AddInfo { get; set; }

            /// <summary>
            /// リンクボタン表示判定情報です。
            /// </summary>
            [JsonProperty(PropertyName = "isLinkButtonDisplay")]
            public bool? IsLinkButtonDisplay { get; set; }

            /// <summary>
            /// アプリ独自スキーマです。
            /// </summary>
            [JsonProperty(PropertyName = "returnUrl")]
            public string ReturnUrl { get; set; }

            /// <summary>
            /// 決済取引IDです。
            /// </summary>
            [JsonProperty(PropertyName = "createTransactionID")]
            public string CreateTransactionID { get; set; }
        }
    }
}
