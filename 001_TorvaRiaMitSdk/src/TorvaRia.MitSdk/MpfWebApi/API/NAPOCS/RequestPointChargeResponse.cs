/*
 * Decodes the reply to the point charge call into a header and a list of cards. Each card has an
 * optional pocketInfo holding a PocketID and a pointInfo holding the point value. Parse reads
 * payload.cardList element by element and lets ToObject fill each Card. JSON keys come from the
 * JsonProperty attributes rather than the C# property names, so properties can be renamed as long
 * as the attributes stay.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAPOCS
{
    /**
    * <summary>
    * ポイントチャージ応答クラス
    * </summary>
   */
    internal class RequestPointChargeResponse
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
             * ポケット情報クラス
             * </summary>
            */
            [JsonProperty(PropertyName = "pocketInfo")]
            public PocketInfo PocketInfo { get; set; }

            /**
             * <summary>
             * ポイント情報クラス
             * </summary>
            */
            [JsonProperty(PropertyName = "pointInfo")]
            public PointInfo PointInfo { get; set; }
        }

        /**
         * <summary>
         * ポケット情報クラス
         * </summary>
        */
        internal class PocketInfo
        {
            /**
             * <summary>
             * ポケットID
             * </summary>
            */
            [JsonProperty(PropertyName = "pocketID")]
            public int? PocketID { get; set; }
        }

        /**
         * <summary>
         * ポイント情報クラス
         * </summary>
        */
        internal class PointInfo
        {
            /**
             * <summary>
             * 付与ポイント
             * </summary>
            */
            [JsonProperty(PropertyName = "point")]
            public int? Point { get; set; }
        }

        public static RequestPointChargeResponse Parse(string json)
        {
            RequestPointChargeResponse res = new RequestPointChargeResponse();

            // Throws on malformed text or on a root that is not an object.
            JObject jo = JObject.Parse(json);


            // ヘッダー解析
            if (jo.ContainsKey("header"))
            {
                // Header stays null when the key is missing or holds null.
                res.Header = jo["header"].ToObject<CommonResponseHeader>();
            }

            // ペイロードパラメーター解析
            if (jo.ContainsKey("payload"))
            {
                // カードリスト解析
                List<Card> cardList = new List<Card>();

                JToken javaCardList = jo.SelectToken("payload.cardList");
                // A cardList that is missing or not an array gives an empty list instead of an
                // exception.
                if (javaCardList is JArray)
                {
                    foreach (JToken card in (javaCardList as JArray))
                    {
                        // PocketID and Point are nullable, so a key missing from the reply stays
                        // null, distinct from an explicit 0.
                        cardList.Add(card.ToObject<Card>());
                    }
                }

                // カードリストクラス設定
                res.CardList = cardList;
            }

            // CardList is null only when payload itself is missing.
            return res;
        }
    }
}
