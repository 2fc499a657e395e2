/*
 * Turns the quit/refund status reply into Card objects. Parse reads header, then walks
 * payload.cardList and pairs each card's idm and cid with the flags under userInfo.status. Each
 * Card is immutable once built. A missing token yields null for that field rather than an error.
 */
namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT
{
    using System.Collections.Generic;
    using TorvaRia.MitSdk.MpfWebApi.API.Common;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    internal class CheckQuitRefundUserStatusResponse
    {
        public CommonResponseHeader Header { get; set; }
        public List<Card> CardList { get; set; }
        internal class Card
        {
            public string IDm { get; }
            public string Cid { get; }

            public UserInfoStatus UserInfoStatus { get; }
            public Card(string idm, string cid, UserInfoStatus userInfoStatus)
            {
                this.IDm = idm;
                this.Cid = cid;
                this.UserInfoStatus = userInfoStatus;
            }
        }

        /// <summary>
        /// Both flags are nullable, so a status object that omits one leaves it null rather than
        /// false.
        /// </summary>
        internal class UserInfoStatus
        {
            [JsonProperty(PropertyName = "hasSuicaPocket")]
            public bool? HasSuicaPocket { get; set; }

            [JsonProperty(PropertyName = "lastSuicaFlg")]
            public bool? LastSuicaFlg { get; set; }
        }

        public static CheckQuitRefundUserStatusResponse Parse(string json)
        {
            var inst = new CheckQuitRefundUserStatusResponse();
            var jobj = JObject.Parse(json);
            if (jobj.ContainsKey("header"))
                inst.Header = jobj["header"].ToObject<CommonResponseHeader>();

            if (jobj.ContainsKey("payload"))
            {
                // CardList is null when payload is absent and empty when payload has no cardList
                // array.
                List<Card> list = new List<Card>();
                var array = jobj.SelectToken("payload.cardList");
                if (array is JArray)
                {
                    foreach (JToken items in array as JArray)
                    {
                        var idm = items.SelectToken("idm")?.ToObject<string>();
                        var cid = items.SelectToken("cid")?.ToObject<string>();
                        // The dotted path descends through userInfo into status. SelectToken
                        // returns null if either level is missing, and the null-conditional then
                        // skips ToObject, giving the Card a null UserInfoStatus.
                        var userInfoStatus = items.SelectToken("userInfo.status")?.ToObject<UserInfoStatus>();

                        list.Add(new Card(idm, cid, userInfoStatus));
                    }
                }
                inst.CardList = list;
            }

            return inst;
        }
    }
}
