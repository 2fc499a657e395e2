/*
 * Builds the JSON body for the account-input check. SetBankAccount stores a single card entry that
 * holds idm, cid and a nested refundInfo.bankAccount. ToJson then writes the API ID onto Header
 * and serializes header together with payload.cardList. If SetBankAccount is not called first,
 * cardList goes out empty. ToJson never touches Header.BusinessType, so whatever the caller left
 * there is sent as it is.
 */
namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT
{
    using System.Collections.Generic;
    using TorvaRia.MitSdk.MpfWebApi.API.Common;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

    /// <summary>
    /// 口座情報入力チェック要求
    /// </summary>
    internal class CheckAccountInputRequest
    {
        public const string BusinessType_01 = "01";
        public const string BusinessType_02 = "02";

        public static string APIID => ApplicationID.NAKAQT06;

        public void SetBankAccount(string idm, string cid, BankAccount bankAccount)
        {
            // Clearing first keeps at most one card in the list, so a second call replaces the
            // earlier account instead of adding another card.
            _cardList.Clear();
            _cardList.Add(
                new
                {
                    idm,
                    cid,
                    refundInfo = new
                    {
                        bankAccount
                    }
                });
        }

        /// <summary>
        /// Only these four fields are sent, and any that are null are dropped by the null-ignoring
        /// settings in ToJson.
        /// </summary>
        internal class BankAccount
        {
            [JsonProperty(PropertyName = "accountType")]
            public int? AccountType { get; set; }

            [JsonProperty(PropertyName = "accountNumber")]
            public string AccountNumber { get; set; }

            [JsonProperty(PropertyName = "accountLastName")]
            public string AccountLastName { get; set; }

            [JsonProperty(PropertyName = "accountFirstName")]
            public string AccountFirstName { get; set; }
        }
        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();
        private List<object> _cardList = new List<object>();
        public string ToJson()
        {
            // Because nulls are ignored, a null bankAccount serializes as an empty refundInfo
            // object, and a null AccountType drops the accountType key.
            JsonSerializerSettings settings = new()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
            };
            Header.ApiID = APIID;

            return JsonConvert.SerializeObject(
                new
                {
                    header = Header,
                    payload = new
                    {
                        cardList = _cardList.ToArray(),
                    }
                },
                settings

                );
        }
    }
}
