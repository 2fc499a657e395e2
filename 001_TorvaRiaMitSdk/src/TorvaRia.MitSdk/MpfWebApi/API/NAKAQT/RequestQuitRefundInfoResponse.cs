/*
 * Parses the JSON text of a refund request response into its common header and one Card per
 * element of payload.cardList. Each Card carries the idm and cid and two values from icChipAccess,
 * the business ID and the linkage data. Without a "payload" key CardList stays null. If cardList
 * is missing or not an array, CardList is an empty list.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;

internal class RequestQuitRefundInfoResponse
{
    /// <summary>ヘッダ</summary>
    public Common.CommonResponseHeader Header { get; set; }

    /// <summary>カード情報リスト</summary>
    public List<Card> CardList { get; set; }

    public static RequestQuitRefundInfoResponse Parse(string json)
    {
        RequestQuitRefundInfoResponse res = new();
        JObject jsonObject = JObject.Parse(json);

        // ヘッダの解析
        if (jsonObject.ContainsKey("header"))
        {
            res.Header = jsonObject["header"].ToObject<Common.CommonResponseHeader>();
        }

        // データの解析
        if (jsonObject.ContainsKey("payload"))
        {
            List<Card> cardList = new();
            var cardInfoList = jsonObject.SelectToken("payload.cardList");

            // カード情報が配列か判定
            if (cardInfoList is JArray cardInfoListArray)
            {
                // Every element adds exactly one Card, even when all four of its values are
                // missing.
                foreach (var cardInfo in cardInfoListArray)
                {
                    // 指定の情報を取得、取得できない場合不明データ扱い
                    string idm = cardInfo?.SelectToken("idm")?.ToObject<string>();
                    string cid = cardInfo?.SelectToken("cid")?.ToObject<string>();
                    // When icChipAccess is absent, both businessID and linkageData are null.
                    int? businessID = cardInfo?.SelectToken("icChipAccess.businessID")?.ToObject<int?>();
                    string linkageData = cardInfo?.SelectToken("icChipAccess.linkageData")?.ToObject<string>();

                    cardList.Add(new Card(idm, cid, businessID, linkageData));
                }
            }

            res.CardList = cardList;
        }

        return res;
    }

    /// <summary>
    /// Immutable after construction; any of its four values may be null.
    /// </summary>
    internal class Card
    {
        public string IDm { get; }
        public string Cid { get; }
        public int? BusinessID { get; }
        public string LinkageData { get; }

        public Card(string idm, string cid, int? businessID, string linkageData)
        {
            IDm = idm;
            Cid = cid;
            BusinessID = businessID;
            LinkageData = linkageData;
        }
    }
}
