/*
 * Builds the JSON request body for the API identified by ApplicationID.NAKALG02. The body holds
 * optional idm-only card entries and an authentication.login.refreshToken block, which ToJson
 * serializes together with the header.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;


namespace TorvaRia.MitSdk.MpfWebApi.API.NAKALG
{
    class GetAccessTokenRequest
    {
        public static string APIID
        {
            get
            {
                return ApplicationID.NAKALG02;
            }
        }

        /// <summary>
        /// ToJson sets only Header.ApiID. The business type sent is whatever the caller assigned to
        /// Header.BusinessType, such as one of these values.
        /// </summary>
        public const string BusinessType_00 = "00";

        public const string BusinessType_01 = "01";

        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        List<object> _cardList = new List<object>();

        object _authentication;

        public void AddCard(string idm)
        {
            _cardList.Add(new
            {
                idm = idm
            });
        }

        public void SetRefreshToken(string refreshToken)
        {
            // Replaces any earlier block. If this is never called, the authentication key is
            // omitted from the payload.
            _authentication = new
            {
                login = new
                {
                    refreshToken = refreshToken
                }
            };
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

            // With no AddCard call, the payload still contains "card": [], because an empty array
            // is not null.
            var req = new
            {
                header = Header,
                payload = new
                {
                    card = _cardList.ToArray(),
                    authentication = _authentication
                }
            };

            return JsonConvert.SerializeObject(req, settings);
        }
    }
}
