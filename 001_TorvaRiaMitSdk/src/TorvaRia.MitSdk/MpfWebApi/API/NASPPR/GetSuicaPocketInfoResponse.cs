/*
 * Decodes the reply to the pocket information inquiry into a header and a list of cards. Each card
 * has a pocket info object that splits its items into three lists: unreceived, received and
 * expired. The three item classes share the same fields (ID, request ID, names, amount, limit date
 * and extra info), and only ReceivedList adds a completion date. Parse reads the header and the
 * card array through Newtonsoft's LINQ types and lets ToObject fill every nested level by
 * JsonProperty names. Amounts and IDs are nullable, and all dates stay as the server's strings,
 * unparsed.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NASPPR
{
    /**
     * <summary>
     * SuicaポケットBalance取得応答クラス
     * </summary>
    */
    internal class GetSuicaPocketInfoResponse
    {
        /**
         * <summary>
         * ヘッダー（データ）
         * </summary>
        */
        public CommonResponseHeader Header { get; set; }

        /**
         * <summary>
         * カードリスト
         * </summary>
        */
        public List<Card> CardList { get; set; }

        /**
         * <summary>
         * カード情報クラス
         * </summary>
        */
        internal class Card
        {
            /**
             * <summary>
             * なっぱ情報
             * </summary>
            */
            [JsonProperty(PropertyName = "idm")]
            public string IDm { get; set; }

            /**
             * <summary>
             * 会員ID情報
             * </summary>
            */
            [JsonProperty(PropertyName = "cid")]
            public string Cid { get; set; }

            /**
             * <summary>
             * Suicaポケット情報クラス
             * </summary>
            */
            [JsonProperty(PropertyName = "suicaPocketInfo")]
            public SuicaPocketInfo SuicaPocketInfo { get; set; }
        }

        /**
         * <summary>
         * Suicaポケット情報クラス
         * </summary>
        */
        internal class SuicaPocketInfo
        {
            /**
             * <summary>
             * 未受取リストクラス
             * </summary>
            */
            [JsonProperty(PropertyName = "unreceivedList")]
            public List<UnreceivedList> UnreceivedList { get; set; }

            /**
             * <summary>
             * 受取済みリストクラス
             * </summary>
            */
            [JsonProperty(PropertyName = "receivedList")]
            public List<ReceivedList> ReceivedList { get; set; }

            /**
             * <summary>
             * 期限切れリストクラス
             * </summary>
            */
            [JsonProperty(PropertyName = "expiredList")]
            public List<ExpiredList> ExpiredList { get; set; }
        }

        /**
         * <summary>
         * 未受取リストクラス
         * </summary>
        */
        internal class UnreceivedList
        {
            /**
             * <summary>
             * Suicaポケット商品ID
             * </summary>
            */
            [JsonProperty(PropertyName = "suicaPocketID")]
            public int? SuicaPocketID { get; set; }

            /**
             * <summary>
             * 申し込みID
             * </summary>
            */
            [JsonProperty(PropertyName = "requestID")]
            public string RequestID { get; set; }

            /**
             * <summary>
             * 商品名
             * </summary>
            */
            [JsonProperty(PropertyName = "serviceName")]
            public string ServiceName { get; set; }

            /**
             * <summary>
             * 提供店舗名
             * </summary>
            */
            [JsonProperty(PropertyName = "shopName")]
            public string ShopName { get; set; }

            /**
             * <summary>
             * 金額
             * </summary>
            */
            [JsonProperty(PropertyName = "amount")]
            public int? Amount { get; set; }

            /**
             * <summary>
             * 受取期限
             * </summary>
            */
            [JsonProperty(PropertyName = "limitDate")]
            public string LimitDate { get; set; }

            /**
             * <summary>
             * 補足情報
             * </summary>
            */
            [JsonProperty(PropertyName = "addInfo")]
            public string AddInfo { get; set; }
        }

        /**
         * <summary>
         * 受取済みリストクラス
         * </summary>
        */
        internal class ReceivedList
        {
            /**
             * <summary>
             * Suicaポケット商品ID
             * </summary>
            */
            [JsonProperty(PropertyName = "suicaPocketID")]
            public int? SuicaPocketID { get; set; }

            /**
             * <summary>
             * 申し込みID
             * </summary>
            */
            [JsonProperty(PropertyName = "requestID")]
            public string RequestID { get; set; }

            /**
             * <summary>
             * 商品名
             * </summary>
            */
            [JsonProperty(PropertyName = "serviceName")]
            public string ServiceName { get; set; }

            /**
             * <summary>
             * 提供店舗名
             * </summary>
            */
            [JsonProperty(PropertyName = "shopName")]
            public string ShopName { get; set; }

            /**
             * <summary>
             * 金額
             * </summary>
            */
            [JsonProperty(PropertyName = "amount")]
            public int? Amount { get; set; }

            /**
             * <summary>
             * 受取期限
             * </summary>
            */
            [JsonProperty(PropertyName = "limitDate")]
            public string LimitDate { get; set; }

            /**
             * <summary>
             * 受け取り完了日時
             * </summary>
            */
            [JsonProperty(PropertyName = "completeDate")]
            public string CompleteDate { get; set; }

            /**
             * <summary>
             * 補足情報
             * </summary>
            */
            [JsonProperty(PropertyName = "addInfo")]
            public string AddInfo { get; set; }
        }

        /**
         * <summary>
         * 期限切れリストクラス
         * </summary>
        */
        internal class ExpiredList
        {
            /**
             * <summary>
             * Suicaポケット商品ID
             * </summary>
            */
            [JsonProperty(PropertyName = "suicaPocketID")]
            public int? SuicaPocketID { get; set; }

            /**
             * <summary>
             * 申し込みID
             * </summary>
            */
            [JsonProperty(PropertyName = "requestID")]
            public string RequestID { get; set; }

            /**
             * <summary>
             * 商品名
             * </summary>
            */
            [JsonProperty(PropertyName = "serviceName")]
            public string ServiceName { get; set; }

            /**
             * <summary>
             * 提供店舗名
             * </summary>
            */
            [JsonProperty(PropertyName = "shopName")]
            public string ShopName { get; set; }

            /**
             * <summary>
             * 金額
             * </summary>
            */
            [JsonProperty(PropertyName = "amount")]
            public int? Amount { get; set; }

            /**
             * <summary>
             * 受取期限
             * </summary>
            */
            [JsonProperty(PropertyName = "limitDate")]
            public string LimitDate { get; set; }

            /**
             * <summary>
             * 補足情報
             * </summary>
            */
            [JsonProperty(PropertyName = "addInfo")]
            public string AddInfo { get; set; }
        }

        /// <summary>
        /// The header and payload branches are independent, so a reply may yield a Header with no
        /// CardList or the reverse. Each property is null when its key is absent.
        /// </summary>
        public static GetSuicaPocketInfoResponse Parse(string json)
        {
            // Created before anything is read, so an empty object {} still returns a non-null
            // response with both properties null.
            GetSuicaPocketInfoResponse res = new GetSuicaPocketInfoResponse();

            // Malformed text, or a root that is an array rather than an object, throws a
            // JsonReaderException that propagates to the caller.
            JObject jo = JObject.Parse(json);


            // ヘッダー解析
            if (jo.ContainsKey("header"))
            {
                // A header key holding JSON null gives a null Header, just as a missing key does.
                res.Header = jo["header"].ToObject<CommonResponseHeader>();
            }

            // ペイロードパラメーター解析
            if (jo.ContainsKey("payload"))
            {
                // カードリスト解析
                List<Card> cardList = new List<Card>();

                // The dotted path returns null instead of throwing when payload lacks cardList or
                // is not itself an object.
                JToken javaCardList = jo.SelectToken("payload.cardList");
                // Only a real array is read. A cardList given as an object or a string is treated
                // as no cards, leaving CardList empty but not null.
                if (javaCardList is JArray)
                {
                    // Card order matches the reply, so index i in CardList is the i-th element of
                    // cardList.
                    foreach (JToken card in (javaCardList as JArray))
                    {
                        // Each inner list is null, not empty, when its key is missing. A card
                        // whose pocket info has only unreceivedList ends up with ReceivedList and
                        // ExpiredList null. Keys without a matching JsonProperty are ignored, and
                        // a value that cannot convert, such as text in amount, throws.
                        cardList.Add(card.ToObject<Card>());
                    }
                }

                // カードリストクラス設定
                res.CardList = cardList;
            }

            // Example: {"payload":{"cardList":[{"idm":"X","suicaPocketInfo":{"expiredList":[]}}]}}
            // gives Header null and one Card whose ExpiredList is empty and whose other two lists
            // are null.
            return res;
        }
    }
}
