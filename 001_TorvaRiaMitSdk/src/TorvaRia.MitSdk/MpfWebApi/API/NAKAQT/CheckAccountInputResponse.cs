/*
 * Reads the reply to the account-input check. Parse loads the text as a JObject, copies header
 * into a CommonResponseHeader, and takes the refundInfo.bankAccount names from each entry of
 * payload.cardList. If the text is not a JSON object, JObject.Parse throws.
 */
namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT
{
    using System.Collections.Generic;
    using TorvaRia.MitSdk.MpfWebApi.API.Common;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// 口座情報入力チェック要求レスポンス
    /// </summary>
    internal class CheckAccountInputResponse
    {
        public CommonResponseHeader Header { get; set; }
        public List<BankAccount> BankAccountList { get; set; }

        internal class BankAccount
        {
            [JsonProperty(PropertyName = "accountLastName")]
            public string AccountLastName { get; set; }

            [JsonProperty(PropertyName = "accountFirstName")]
            public string AccountFirstName { get; set; }
        }

        public static CheckAccountInputResponse Parse(string json)
        {
            var inst = new CheckAccountInputResponse();
            var jobj = JObject.Parse(json);
            if (jobj.ContainsKey("header"))
                inst.Header = jobj["header"].ToObject<CommonResponseHeader>();

            // BankAccountList stays null when the reply has no payload. It becomes an empty list
            // when payload has no cardList array, so callers can tell the two cases apart.
            if (jobj.ContainsKey("payload"))
            {
                List<BankAccount> list = new List<BankAccount>();
                var array = jobj.SelectToken("payload.cardList");
                if (array is JArray)
                {
                    foreach (JToken items in array as JArray)
                    {
                        // A card without refundInfo.bankAccount adds a null entry, so each index
                        // still matches that card's position in cardList.
                        var acct = items.SelectToken("refundInfo.bankAccount")?.ToObject<BankAccount>();
                        list.Add(acct);
                    }
                }
                inst.BankAccountList = list;
            }

            return inst;
        }
    }
}
