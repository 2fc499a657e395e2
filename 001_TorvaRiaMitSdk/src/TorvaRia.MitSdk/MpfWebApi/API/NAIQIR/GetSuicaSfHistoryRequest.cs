/*
 * Builds the JSON request body for the API identified by ApplicationID.NAIQIR01. Cards are queued
 * with AddCard_Android or AddCard_iOS, and ToJson then stamps the header and serializes it
 * together with payload.card. Android entries carry an sfLog array under sfLogInfo, while iOS
 * entries carry only idm and cid.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAIQIR
{
    class GetSuicaSfHistoryRequest
    {

        public static string APIID
        {
            get
            {
                return ApplicationID.NAIQIR01;
            }
        }

        /// <summary>
        /// ToJson copies this into Header.BusinessType and overwrites any value the caller set
        /// there.
        /// </summary>
        public const string BusinessType = "00";

        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        /// <summary>
        /// Holds anonymous card objects in the order they were added. ToJson emits them as
        /// payload.card, so with no cards added the body still contains "card": [].
        /// </summary>
        List<object> _cardList = new List<object>();

        public void AddCard_Android(string idm, string cid, string[] sfLog)
        {
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
                sfLogInfo = new
                {
                    sfLog = sfLog
                }
            });
        }

        public void AddCard_iOS(string idm, string cid)
        {
            _cardList.Add(new
            {
                idm = idm,
                cid = cid
            });
        }

        public string ToJson()
        {
            var settings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };

            Header.ApiID = APIID;
            Header.BusinessType = BusinessType;

            var req = new
            {
                header = Header,
                payload = new
                {
                    card = _cardList.ToArray()
                }
            };

            // Null members, such as a null cid or sfLog, are dropped rather than written as null,
            // because NullValueHandling is set to Ignore.
            return JsonConvert.SerializeObject(req, settings);
        }

    }
}
