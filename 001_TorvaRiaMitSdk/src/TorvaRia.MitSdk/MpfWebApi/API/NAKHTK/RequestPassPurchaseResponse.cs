/*
 * Reads the commuter-pass purchase reply. Parse copies header, then builds one immutable Card per
 * payload.cardList element from its idm, cid, icChipAccess.businessID and
 * icChipAccess.linkageData. Any field missing from the reply becomes null instead of raising an
 * error. Malformed JSON makes JObject.Parse throw.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    /// <summary>
    /// 定期券購入要求レスポンス
    /// </summary>
    internal class RequestPassPurchaseResponse
    {
        public CommonResponseHeader Header { get; set; }
        public List<Card> CardList { get; set; }
        internal class Card
        {
            public string IDm { get; }
            public string Cid { get; }

            public int? BusinessID { get; }
            public string LinkageData { get; }
            public Card(string idm, string cid,
                int? businessID, string linkageData)
            {
                this.IDm = idm;
                this.Cid = cid;

                this.BusinessID = businessID;
                this.LinkageData = linkageData;
            }
        }

        public static RequestPassPurchaseResponse Parse(string json)
        {
            var inst = new RequestPassPurchaseResponse();
            var jobj = JObject.Parse(json);
            if (jobj.ContainsKey("header"))
                inst.Header = jobj["header"].ToObject<CommonResponseHeader>();

            if (jobj.ContainsKey("payload"))
            {
                // If payload is absent, CardList stays null. If payload exists but cardList is
                // missing or not an array, CardList is empty.
                List<Card> list = new List<Card>();
                var array = jobj.SelectToken("payload.cardList");
                if (array is JArray)
                {
                    foreach (JToken items in array as JArray)
                    {
                        var idm = items.SelectToken("idm")?.ToObject<string>();
                        var cid = items.SelectToken("cid")?.ToObject<string>();

                        // A JSON null or missing businessID gives a null int? here, never zero.
                        var businessID = items.SelectToken("icChipAccess.businessID")?.ToObject<int?>();
                        var linkageData = items.SelectToken("icChipAccess.linkageData")?.ToObject<string>();

                        // Cards are appended in the order they appear in the reply.
                        list.Add(new Card(idm, cid, businessID, linkageData));
                    }
                }
                inst.CardList = list;
            }

            return inst;
        }
    }
}
