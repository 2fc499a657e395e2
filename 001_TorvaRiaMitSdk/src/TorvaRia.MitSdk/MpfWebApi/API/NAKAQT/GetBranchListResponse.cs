/*
 * Reads a branch search reply. Parse loads the text as a JSON object, maps header into the shared
 * response header, and gathers the branch entries from every card into one flat BankList. A
 * missing header or payload key leaves the matching property null rather than failing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;

internal class GetBranchListResponse
{
    /// <summary>ヘッダ</summary>
    public Common.CommonResponseHeader Header { get; set; }

    /// <summary>支店情報リスト</summary>
    public List<Bank> BankList { get; set; }

    public static GetBranchListResponse Parse(string json)
    {
        GetBranchListResponse res = new();
        // Throws if the text is not valid JSON or if its root is not an object.
        JObject jsonObject = JObject.Parse(json);

        // ヘッダの解析
        if (jsonObject.ContainsKey("header"))
        {
            res.Header = jsonObject["header"].ToObject<Common.CommonResponseHeader>();
        }

        // データの解析
        if (jsonObject.ContainsKey("payload"))
        {
            // If payload exists but cardList or a bankList is missing or is not an array, the
            // result is an empty list, not null. Two cards with two entries each give four banks,
            // kept in reply order.
            List<Bank> bankList = new();
            var cardList = jsonObject.SelectToken("payload.cardList");
            if (cardList is JArray cardListArray)
            {
                foreach (var card in cardListArray)
                {
                    var bankInfoList = card.SelectToken("refundInfo.bankList");
                    if (bankInfoList is JArray bankInfoListArray)
                    {
                        foreach (var bankInfo in bankInfoListArray)
                        {
                            bankList.Add(bankInfo.ToObject<Bank>());
                        }
                    }
                }
            }
            res.BankList = bankList;
        }
        return res;
    }

    internal class Bank
    {
        /// <summary>支店コード</summary>
        [JsonProperty(PropertyName = "branchCode")]
        public string BranchCode { get; set; }

        /// <summary>支店名</summary>
        [JsonProperty(PropertyName = "branchName")]
        public string BranchName { get; set; }

    }
}
