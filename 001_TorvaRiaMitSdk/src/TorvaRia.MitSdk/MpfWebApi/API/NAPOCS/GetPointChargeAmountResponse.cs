/*
 * Decodes the reply to the point charge amount inquiry into a header and a list of cards. Each
 * card holds an optional pocketInfo with a possible amount and an sfInfo with a charged amount.
 * Parse walks payload.cardList and lets ToObject fill each Card through its JsonProperty names.
 * Amounts are nullable, so a missing value stays null rather than 0.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAPOCS
{
    /**
     * <summary>
     * ポイントチャージ金額算出応答クラス
     * </summary>
    */
    internal class GetPointChargeAmountResponse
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
             * ポケット情報
             * </summary>
            */
            [JsonProperty(PropertyName = "pocketInfo")]
            public PocketInfo PocketInfo { get; set; }

            /**
             * <summary>
             * SF情報
             * </summary>
            */
            [JsonProperty(PropertyName = "sfInfo")]
            public SfInfo SfInfo { get; set; }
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
             * ポイントチャージ可能金額
             * </summary>
            */
            [JsonProperty(PropertyName = "pointChargePossibleAmount")]
            public int? PointChargePossibleAmount { get; set; }
        }

        /**
         * <summary>
         * SF情報クラス
         * </summary>
        */
        internal class SfInfo
        {
            /**
             * <summary>
             * SFチャージ金額
             * </summary>
            */
            [JsonProperty(PropertyName = "chargedAmount")]
            public int? ChargedAmount { get; set; }
        }

        public static GetPointChargeAmountResponse Parse(string json)
        {
            GetPointChargeAmountResponse res = new GetPointChargeAmountResponse();

            // Malformed JSON, or a root that is not an object, throws here and is not caught.
            JObject jo = JObject.Parse(json);


            // ヘッダー解析
            if (jo.ContainsKey("header"))
            {
                // Header is left null if the reply has no header key.
                res.Header = jo["header"].ToObject<CommonResponseHeader>();
            }

            // ペイロードパラメーター解析
            if( jo.ContainsKey("payload"))
            {
                // カードリスト解析
                List<Card> cardList = new List<Card>();

                // Returns null when payload has no cardList, and the array check below turns that
                // into an empty list.
                JToken javaCardList = jo.SelectToken("payload.cardList");
                if( javaCardList is JArray)
                {
                    foreach( JToken card in (javaCardList as JArray))
                    {
                        // A card without pocketInfo or sfInfo gets null for that property.
                        // PointChargePossibleAmount can therefore be missing at two levels: a null
                        // PocketInfo or a null amount inside it.
                        cardList.Add(card.ToObject<Card>());
                    }
                }

                // カードリストクラス設定
                res.CardList = cardList;
            }

            // CardList is null when payload is absent and empty when payload has no array. For
            // example, {"payload":{}} gives 0 cards.
            return res;
        }
    }
}
