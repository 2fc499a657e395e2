/*
 * Decodes the reply to the pocket receive call into a header and a list of read-only cards. Unlike
 * the other replies here, Parse builds each Card by hand through its constructor. It pulls idm and
 * cid from the card element and businessID and linkageData from its nested icChipAccess object.
 * Card has get-only properties and no JsonProperty attributes, and its values are set only through
 * that constructor.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;


namespace TorvaRia.MitSdk.MpfWebApi.API.NASPPR
{
    /**
     * <summary>
     * Suicaポケット受取応答クラス
     * </summary>
     */
    internal class RequestSuicaPocketReceiveResponse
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
            public string IDm { get; }
            /**
             * <summary>
             * 会員ID情報
             * </summary>
             */
            public string Cid { get; }

            /**
             * <summary>
             * 業務ID
             * </summary>
             */
            public int? BusinessID { get; }

            /**
             * <summary>
             * 紐付情報ファイル
             * </summary>
             */
            public string LinkageData { get; }

            /**
             * <summary>
             * コンストラクタ
             * </summary>
             */
            public Card(string idm, string cid, int? businessID, string linkageData)
            {
                IDm = idm;
                Cid = cid;
                BusinessID = businessID;
                LinkageData = linkageData;
            }
        }

        public static RequestSuicaPocketReceiveResponse Parse(string json)
        {
            RequestSuicaPocketReceiveResponse res = new RequestSuicaPocketReceiveResponse();

            // Throws on malformed text or a root that is not an object.
            JObject jo = JObject.Parse(json);


            // ヘッダー解析
            if (jo.ContainsKey("header"))
            {
                // Header stays null when the key is missing or holds JSON null.
                res.Header = jo["header"].ToObject<CommonResponseHeader>();
            }

            // ペイロードパラメーター解析
            if (jo.ContainsKey("payload"))
            {
                // カードリスト解析
                List<Card> cardList = new List<Card>();

                JToken javaCardList = jo.SelectToken("payload.cardList");
                // A cardList that is missing or not an array leaves the list empty rather than
                // null.
                if (javaCardList is JArray)
                {
                    // Each element becomes one Card even when it lacks every field, in which case
                    // all four values are null.
                    foreach (JToken jtoken in (javaCardList as JArray))
                    {

                        // The ?. guards cover missing keys. A card without icChipAccess gives
                        // BusinessID and LinkageData null, and so does a key holding JSON null.
                        string IDm = jtoken.SelectToken("idm")?.ToObject<string>();
                        string Cid = jtoken.SelectToken("cid")?.ToObject<string>();
                        // A businessID value that cannot be converted to an integer, such as text,
                        // throws here.
                        int? BusinessID = jtoken.SelectToken("icChipAccess.businessID")?.ToObject<int?>();
                        string LinkageData = jtoken.SelectToken("icChipAccess.linkageData")?.ToObject<string>();
                        cardList.Add(new Card(IDm, Cid, BusinessID, LinkageData));
                    }
                }

                // カード情報クラス設定
                res.CardList = cardList;
            }

            // CardList is null without payload and empty when cardList is missing or not an array.
            return res;
        }
    }
}
