/*
 * Parses the use-date renewal response into a header and a list of per-card results. Each card's
 * idm and cid are read from the top of its entry, and businessID and linkageData from its
 * icChipAccess object. Any field that is absent becomes null instead of causing an error.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAVAUR
{
    /// <summary>
    /// WatchSic-カード利用日更新 レスポンスデータ
    /// </summary>
    internal class RequestUseDateRenewResponse
    {

        #region libraryの共通処理
        /// <summary>httpヘッダ部</summary>
        public TorvaRia.MitSdk.MpfWebApi.API.Common.CommonResponseHeader Header { get; set; }
        #endregion

        #region 固有となるデータ構造
        /// <summary>固有データ部分のカード情報</summary>
        public List<RequestUseDateRenewResponse.Card> CardList { get; set; }


        /// <summary>固有データ部分のカード情報の詳細</summary>
        public class Card
        {
            /// <summary>idm</summary>
            public string IDm { get; }

            /// <summary>cid</summary>
            public string Cid { get; }

            /// <summary>業務ID</summary>
            public int? BusinessID { get; }

            /// <summary>連携情報</summary>
            public string LinkageData { get; }

            /// <summary>
            /// Cards are immutable once built. The properties have only getters and are set here
            /// from the parsed values.
            /// </summary>
            public Card(string idm, string cid, int? businessID, string linkageData) { IDm = idm; Cid = cid; BusinessID = businessID; LinkageData = linkageData; }
        }
        #endregion

        /// <summary>
        /// Jsonの解析結果からデータを変換・格納
        /// </summary>
        /// <param name="json">Json形式の文字列</param>
        /// <returns>データ</returns>
        public static RequestUseDateRenewResponse Parse(string json)
        {
            // Header and CardList stay null unless their keys are found below.
            RequestUseDateRenewResponse response = new RequestUseDateRenewResponse();

            //アプリケーション固有部をパースする
            JObject jsonObject = JObject.Parse(json);

            // JObject.Parse above throws on malformed JSON before this check is reached.
            if (jsonObject.ContainsKey("header"))
            {
                response.Header = jsonObject[key: "header"].ToObject<TorvaRia.MitSdk.MpfWebApi.API.Common.CommonResponseHeader>();
            }
            if (jsonObject.ContainsKey("payload"))
            {
                // The list is created whenever payload exists. CardList is therefore empty, not
                // null, when payload has no cardList or it is not an array, and null only when
                // payload itself is missing.
                List<Card> cardList = new List<Card>();
                var cardListToken = jsonObject.SelectToken("payload.cardList");
                // A cardList that is an object, a string or null is treated as having no cards.
                if (cardListToken is JArray)
                {
                    // Cards keep the order of the JSON array.
                    foreach (JToken item in cardListToken as JArray)
                    {
                        // 業務別データ
                        var idm = item.SelectToken("idm")?.ToObject<string>();
                        var cid = item.SelectToken("cid")?.ToObject<string>();
                        // A missing icChipAccess or businessID, or a JSON null, gives a null
                        // BusinessID through the ?. and the nullable target type.
                        var businessID = item.SelectToken("icChipAccess.businessID")?.ToObject<int?>();
                        var linkageData = item.SelectToken("icChipAccess.linkageData")?.ToObject<string>();
                        // Missing fields become null entries in the Card rather than skipping it,
                        // so the list length always equals the array length.
                        cardList.Add(new RequestUseDateRenewResponse.Card(idm, cid, businessID, linkageData));
                    }
                }
                response.CardList = cardList;
            }
            return response;
        }
    }
}
