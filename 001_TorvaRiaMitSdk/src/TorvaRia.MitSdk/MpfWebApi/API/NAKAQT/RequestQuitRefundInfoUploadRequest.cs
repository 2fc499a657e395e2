using Newtonsoft.Json;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT
{
    /// <summary>
    /// MPF Web API request manager for "Request Quit Refund Info Upload".
    /// </summary>
    internal class RequestQuitRefundInfoUploadRequest
    {
        /// <summary>
        /// Specifies the corresponding APIID.
        /// </summary>
        public static string APIID
        {
            get
            {
                return ApplicationID.NAKAQT08;
            }
        }

        /// <summary>
        /// The request header.
        /// </summary>
        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        /// <summary>
        /// Specifies the corresponding business type.
        /// </summary>
        public const string BusinessType = "01";

        private List<object> _cardList = new List<object>();

        /// <summary>
        /// Each call appends one entry, and the list is sent under payload.data rather than
        /// cardList. Each entry also carries its own nested payload object holding cardUserNumber.
        /// </summary>
        public void AddCard(string idm, string cid, int? userNumber, bool? transitionTreatFlag, RefundInfo refundInfo, BankAccount bankAccount)
        {
            // Only null members are dropped, never the objects that wrap them. With refundInfo
            // null, the entry still has sfRefund and passRefund as {"detail":{}}. With
            // transitionTreatFlag null, option is {"transition":{}}. With SfRefundFee 220 and the
            // other amounts null, sfRefund.detail is {"fee":220}. A value of 0 is sent, because
            // only null is dropped. A null bankAccount is left out of refund.
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
                payload = new
                {
                    cardUserNumber = userNumber,
                },
                option = new
                {
                    transition = new
                    {
                        transitionTreatFlag = transitionTreatFlag,
                    },
                },
                refund = new
                {
                    sfRefund = new
                    {
                        detail = new
                        {
                            fee = refundInfo?.SfRefundFee,
                            amount = refundInfo?.SfRefundAmount,
                        },
                    },
                    passRefund = new
                    {
                        detail = new
                        {
                            fee = refundInfo?.PassRefundFee,
                            amount = refundInfo?.PassRefundAmount,
                        },
                    },
                    bankAccount = bankAccount,
                },
            });
        }

        /// <summary>
        /// Generates a JSON string from the managed information.
        /// </summary>
        /// <returns>The generated JSON string.</returns>
        public string ToJson()
        {
            // Serializes to JSON. 
            var settings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
            };

            // Overwrites both header fields on every call, replacing anything the caller set on
            // Header.
            Header.ApiID = APIID;
            Header.BusinessType = BusinessType;

            // With no AddCard call, the body is {"data":[]} under payload, since an empty array is
            // not null.
            return JsonConvert.SerializeObject(new
            {
                header = Header,
                payload = new
                {
                    data = _cardList.ToArray(),
                },
            }, settings);
        }

        /// <summary>
        /// The API request data model for account information.
        /// </summary>
        internal class BankAccount
        {
            /// <summary>
            /// Specifies the depositary code.
            /// </summary>
            [JsonProperty(PropertyName = "bankCode")]
            public string BankCode { get; set; }

            /// <summary>
            /// Specifies the deposit point code.
            /// </summary>
            [JsonProperty(PropertyName = "branchCode")]
            public string BranchCode { get; set; }

            /// <summary>
            /// Specifies the account kind.
            /// </summary>
            [JsonProperty(PropertyName = "accountType")]
            public int? AccountType { get; set; }

            /// <summary>
            /// Specifies the account number.
            /// </summary>
            [JsonProperty(PropertyName = "accountNumber")]
            public string AccountNumber { get; set; }

            /// <summary>
            /// Specifies the account name last name.
            /// </summary>
            [JsonProperty(PropertyName = "accountLastName")]
            public string AccountLastName { get; set; }

            /// <summary>
            /// Specifies the account name first name.
            /// </summary>
            [JsonProperty(PropertyName = "accountFirstName")]
            public string AccountFirstName { get; set; }
        }

        /// <summary>
        /// The API request data model for refund information.
        /// </summary>
        internal class RefundInfo
        {
            /// <summary>
            /// Specifies the stored fare refund fee.
            /// </summary>
            public int? SfRefundFee { get; set; }

            /// <summary>
            /// Specifies the stored fare refund amount.
            /// </summary>
            public int? SfRefundAmount { get; set; }

            /// <summary>
            /// Specifies the pass refund fee.
            /// </summary>
            public int? PassRefundFee { get; set; }
            
            /// <summary>
            /// Specifies the pass refund amount.
            /// </summary>
            public int? PassRefundAmount { get; set; }
        }
    }
}
