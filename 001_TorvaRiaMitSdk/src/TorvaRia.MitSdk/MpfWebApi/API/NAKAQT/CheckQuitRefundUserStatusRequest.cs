/*
 * Builds the request that checks whether cards may quit or be refunded. AddCard appends one
 * idm/cid entry per call. ToJson sets the API ID and the fixed business type "01" on Header, then
 * writes header and payload.cardList. Calling ToJson with no cards sends an empty cardList.
 */
namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT
{
    using System.Collections.Generic;
    using TorvaRia.MitSdk.MpfWebApi.API.Common;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

    /// <summary>
    /// 退会・返金可能ユーザ状態チェック要求
    /// </summary>
    internal class CheckQuitRefundUserStatusRequest
    {
        public const string BusinessType = "01";

        public static string APIID => ApplicationID.NAKAQT01;

        public void AddCard(string idm, string cid)
        {
            // Cards are appended without any duplicate check, so the same idm and cid added twice
            // is sent twice.
            _cardList.Add(
                new
                {
                    idm,
                    cid,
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
            // This overwrites any BusinessType the caller set on Header, and Header keeps both
            // values after ToJson returns.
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
