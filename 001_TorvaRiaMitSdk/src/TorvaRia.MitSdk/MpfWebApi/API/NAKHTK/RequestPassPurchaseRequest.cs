/*
 * Builds the commuter-pass purchase request. AddCard appends one card entry that combines a
 * reservation-change flag and the pass ticket face under ticketInfo, the settlement details, and
 * the refund contents with a bank account under refundInfo. ToJson sets only the API ID on Header,
 * so the business type sent is whatever the caller placed on Header. It then serializes header
 * plus payload.cardList. The nested classes carry explicit JSON names that already match camel
 * case, so the resolver leaves them as they are.
 */
namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    using System.Collections.Generic;
    using TorvaRia.MitSdk.MpfWebApi.API.Common;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

    /// <summary>
    /// 定期券購入要求
    /// </summary>
    internal class RequestPassPurchaseRequest
    {
        public const string BusinessType_01 = "01";
        public const string BusinessType_03 = "03";
        public const string BusinessType_04 = "04";
        public const string BusinessType_05 = "05";
        public const string BusinessType_06 = "06";
        public const string BusinessType_08 = "08";

        /// <summary>
        /// These are values for BankAccount.AccountType. The int? property accepts any value, so
        /// nothing here limits it to these two.
        /// </summary>
        public const int AccountType_1 = 1;
        public const int AccountType_2 = 2;

        public static string APIID => ApplicationID.NAKHTK03;

        /// <summary>
        /// Passing null for ticketFace, settlementInfo, contents or bankAccount drops that key. For
        /// example, null contents and bankAccount leave refundInfo as an empty object.
        /// </summary>
        public void AddCard(string idm, string cid, bool? reservationChangeSectionFlag, TicketFace ticketFace, SettlementInfo settlementInfo, RefundInfoContents contents, BankAccount bankAccount)
        {
            _cardList.Add(
                new
                {
                    idm,
                    cid,
                    ticketInfo = new
                    {
                        reservationInfo = new
                        {
                            reservationChangeSectionFlag,
                        },
                        passTicketFace = ticketFace
                    },
                    settlementInfo,
                    refundInfo = new
                    {
                        contents,
                        bankAccount,
                    }
                });
        }

        internal class TicketFace
        {
            [JsonProperty(PropertyName = "transitionTreatFlag")]
            public bool? TransitionTreatFlag { get; set; }
        }

        internal class SettlementInfo
        {
            [JsonProperty(PropertyName = "mode")]
            public string Mode { get; set; }

            [JsonProperty(PropertyName = "token")]
            public string Token { get; set; }
        }
        internal class RefundInfoContents
        {
            [JsonProperty(PropertyName = "refundType")]
            public string RefundType { get; set; }
        }
        /// <summary>
        /// Codes and numbers are strings, so any leading zeros in bank, branch or account numbers
        /// are kept exactly as given.
        /// </summary>
        internal class BankAccount
        {
            [JsonProperty(PropertyName = "bankCode")]
            public string BankCode { get; set; }

            [JsonProperty(PropertyName = "branchCode")]
            public string BranchCode { get; set; }

            /// <summary>
            /// AccountType is nullable, so leaving it unset omits accountType from the account
            /// object.
            /// </summary>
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
            // Indented formatting only adds whitespace. These settings also apply to Header, so
            // its null properties are dropped too.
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
