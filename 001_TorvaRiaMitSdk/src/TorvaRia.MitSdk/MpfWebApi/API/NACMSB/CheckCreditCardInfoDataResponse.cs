/*
 * Turns the JSON reply for the credit card summary request into a typed object. Parse reads the
 * top-level header into CommonResponseHeader and walks payload.cardList, converting each element
 * into a Card. Each Card's userInfo.creditCard branch carries the brand, card type, card number
 * and period strings as received. Members absent from the JSON stay null.
 */
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorvaRia.MitSdk.MpfWebApi.API.NACMSB
{
    /// <summary>
    /// SUICAカードクレジット情報まとめ取得APIのレスポンス用のクラスです。
    /// </summary>
    internal class CheckCreditCardInfoDataResponse
    {
        #region プロパティ
        /// <summary>
        /// WEB-API処理結果ファイル
        /// </summary>
        public CommonResponseHeader Header { get; set; }
        /// <summary>
        /// Null when the reply has no payload member. It is an empty list when payload exists but
        /// cardList is missing or not an array.
        /// </summary>
        public List<Card> CardList { get; set; }

        #endregion

        #region メソッド
        /// <summary>
        /// JSONデータからインスタンスをAPIのレスポンスを解析してインスタンスを生成します。
        /// </summary>
        /// <param name="json">json</param>
        /// <returns>インスタンス</returns>
        public static CheckCreditCardInfoDataResponse Parse(string json)
        {
            var response = new CheckCreditCardInfoDataResponse();
            // Throws if the text is not valid JSON or its root is not an object, so a malformed
            // reply never yields a partial instance.
            var responseText = JObject.Parse(json);

            if (responseText.ContainsKey("header"))
            {
                response.Header = responseText["header"].ToObject<CommonResponseHeader>();
            }

            if (responseText.ContainsKey("payload"))
            {
                var cardList = new List<Card>();
                // SelectToken returns null when cardList is absent, and the JArray check below
                // then skips the loop. For example, {"payload":{}} gives an empty CardList.
                var payload = responseText.SelectToken("payload.cardList");

                if (payload is JArray)
                {
                    var array = payload as JArray;
                    foreach (var item in array)
                    {
                        // Newtonsoft maps each element through the JsonProperty names on the
                        // nested classes. A member whose JSON type does not fit its property makes
                        // ToObject throw out of Parse.
                        cardList.Add(item.ToObject<Card>());
                    }
                }
                response.CardList = cardList;
            }

            return response;
        }
        #endregion
        /// <summary>
        /// SUICAカードクレジット情報まとめ取得(カード)用クラスです
        /// </summary>
        internal class Card
        {
            #region プロパティ
            /// <summary>
            /// ユーザー情報
            /// </summary>
            [JsonProperty(PropertyName = "userInfo")]
            public UserInfo UserInfo { get; set; }
            #endregion
        }

        /// <summary>
        /// SUICAカードクレジット情報まとめ取得(ユーザー情報)用クラスです
        /// </summary>
        internal class UserInfo
        {
            #region プロパティ
            /// <summary>
            /// クレジットカード情報まとめ取得(クレジットカード情報)用クラス
            /// </summary>
            [JsonProperty(PropertyName = "creditCard")]
            public CreditCard CreditCard { get; set; }
            #endregion
        }

        /// <summary>
        /// クレジットカード情報まとめ取得(クレジットカード情報)用クラスです
        /// </summary>
        internal class CreditCard
        {
            #region プロパティ
            /// <summary>
            /// ブランドシーケンス
            /// </summary>
            [JsonProperty(PropertyName = "brandType")]
            public string BrandType { get; set; }
            /// <summary>
            /// カードタイプ
            /// </summary>
            [JsonProperty(PropertyName = "cardType")]
            public string CardType { get; set; }
            /// <summary>
            /// クレジットカード番号
            /// </summary>
            [JsonProperty(PropertyName = "cardNumber")]
            public string CardNumber { get; set; }
            /// <summary>
            /// 有効期限
            /// </summary>
            [JsonProperty(PropertyName = "cardPeriod")]
            public string CardPeriod { get; set; }
            #endregion
        }
    }
}
