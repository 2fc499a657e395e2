/*
 * Builds the commuter-pass refund request. AddCard appends an idm/cid entry whose refundInfo holds
 * the refund contents and the bank account to pay into. ToJson sets the API ID and the fixed
 * business type "07" on Header before serializing header and payload.cardList. Calling ToJson with
 * no cards sends an empty cardList.
 */
namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    using System.Collections.Generic;
    using TorvaRia.MitSdk.MpfWebApi.API.Common;
    using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;

    /// <summary>
    /// 定期券払戻要求
    /// </summary>
    internal class RequestPassRefundRequest
    {
        public const string BusinessType = "07";

        /// <summary>
        /// These are values for BankAccount.AccountType. The property itself accepts any int or
        /// null.
        /// </summary>
        public const int AccountType_1 = 1;
        public const int AccountType_2 = 2;

        public static string APIID => ApplicationID.NAKHTK06;

        /// <summary>
        /// Each call adds another card with no duplicate check. A null contents or bankAccount is
        /// dropped from refundInfo by the null handling in ToJson.
        /// </summary>
        public void AddCard(string idm, string cid, RefundInfoContents contents, BankAccount bankAccount)
        {
            _cardList.Add(
                new
                {
                    idm,
                    cid,
                    refundInfo = new
                    {
                        contents,
                        bankAccount,
                    }
                });
        }

        internal class RefundInfoContents
        {
            [JsonProperty(PropertyName = "refundType")]
            public string RefundType { get; set; }
        }

        /// <summary>
        /// This has the same fields and JSON names as the purchase request's BankAccount, but it is
        /// a separate nested type, so a change to one does not carry over to the other.
        /// </summary>
        internal class BankAccount
        {
            [JsonProperty(PropertyName = "bankCode")]
            public string BankCode { get; set; }

            [JsonProperty(PropertyName = "branchCode")]
            public string BranchCode { get; set; }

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
            JsonSerializerSettings settings = new()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
            };
            Header.ApiID = APIID;
            // This replaces any BusinessType already on Header, and the value stays on Header
            // after the call.
            Header.BusinessType = BusinessType;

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
