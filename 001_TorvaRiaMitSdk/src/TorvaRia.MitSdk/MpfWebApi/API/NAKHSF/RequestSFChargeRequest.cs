/*
 * Builds the SF sale request. Each AddCard call appends a card entry that groups the charged
 * amount under ticketInfo, the settlement mode and token under settlementInfo, and the resulting
 * balance under after.singleInfo. ToJson stamps the API ID and business type "00" on Header before
 * serializing header and payload.cardList.
 */
namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHSF
{
    using System.Collections.Generic;
    using TorvaRia.MitSdk.MpfWebApi.API.Common;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

    // SF売上要求
    /// <summary>
    /// SF売上要求
    /// </summary>
    internal class RequestSFChargeRequest
    {
        public const string BusinessType = "00";
        public static string APIID => ApplicationID.NAKHSF01;

        /// <summary>
        /// A null amount, mode, token or balance is omitted by ToJson's null handling. For example,
        /// a null sfBalance still leaves after.singleInfo present as an empty object.
        /// </summary>
        public void AddCard(string idm, string cid, int? chargedAmount, string mode, string token, int? sfBalance)
        {
            _cardList.Add(
                new
                {
                    idm,
                    cid,
                    ticketInfo = new
                    {
                        chargedAmount,
                    },
                    settlementInfo = new
                    {
                        mode,
                        token,
                    },
                    after = new
                    {
                        singleInfo = new
                        {
                            sfBalance,
                        }
                    }
                });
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
            // This overwrites any BusinessType the caller set, and Header keeps both values after
            // the call.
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
