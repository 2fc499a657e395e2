/*
 * Parses the token API reply into a header and one Card per array entry, each holding IDm, cid and
 * a TokenInfo with the token string. Parse reads header and payload independently, and a missing
 * key leaves the matching property null.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    /// <summary>
    /// CardList is null without a payload key, and empty when payload.cardList is missing or not an
    /// array. A card without tokenInfo has TokenInfo null.
    /// </summary>
    internal class RequestPassTokenResponse
    {
        /// <summary>
        /// 共通レスポンスヘッダー
        /// </summary>
        public CommonResponseHeader Header { get; set; }

        /// <summary>
        /// カードリスト
        /// </summary>
        public List<Card> CardList { get; set; }

        #region Internal Classes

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
            /// トークン情報
            /// </summary>
            [JsonProperty(PropertyName = "tokenInfo")]
            public TokenInfo TokenInfo { get; set; }
        }

        /// <summary>
        /// トークン情報
        /// </summary>
        internal class TokenInfo
        {
            /// <summary>
            /// トークン
            /// </summary>
            [JsonProperty(PropertyName = "token")]
            public string Token { get; set; }
        }

        #endregion

        #region Parse

        /// <summary>
        /// JSONオブジェクトをパースして RequestPassTokenResponse オブジェクトを生成します。
        /// </summary>
        /// <param name="json">JSONオブジェクト</param>
        /// <returns>RequestPassTokenResponse オブジェクト</returns>
        public static RequestPassTokenResponse Parse(string json)
        {
            RequestPassTokenResponse response = new RequestPassTokenResponse();
            // Throws on malformed JSON or a non-object root; the exception is not caught here.
            JObject jsonObj = JObject.Parse(json);

            // header生成
            if (jsonObj.ContainsKey("header"))
            {
                response.Header = jsonObj["header"].ToObject<CommonResponseHeader>();
            }

            // payload生成
            if (jsonObj.ContainsKey("payload"))
            {
                List<Card> cardList = new List<Card>();

                JToken jPayload = jsonObj.SelectToken("payload.cardList");
                // Only an array is read; for example, "cardList": {} gives zero cards.
                if (jPayload is JArray)
                {
                    foreach (JToken jToken in jPayload as JArray)
                    {
                        // Elements are converted in array order. Keys other than idm, cid and
                        // tokenInfo.token are ignored.
                        cardList.Add(jToken.ToObject<Card>());
                    }
                }
                response.CardList = cardList;
            }
            return response;
        }
        #endregion
    }
}
