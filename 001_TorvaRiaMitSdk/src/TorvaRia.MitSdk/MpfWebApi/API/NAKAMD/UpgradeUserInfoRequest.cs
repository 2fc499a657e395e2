/*
 * Builds the JSON request body for the API identified by ApplicationID.NAKAMD06. AddCard_00
 * appends a card carrying personal data under userInfoTemp. AddCard_01 appends an idm and cid card
 * and stores a linkauthentication block, while SetOneTimeCode sets authentication. ToJson stamps
 * ApiID and serializes the header, cards and both blocks, dropping null members.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAMD
{

    class UpgradeUserInfoRequest
    {
        public static string APIID
        {
            get
            {
                return ApplicationID.NAKAMD06;
            }
        }

        /// <summary>
        /// No method here assigns Header.BusinessType, and ToJson writes only ApiID. The value sent
        /// is therefore whatever the caller put on Header, such as one of these constants.
        /// </summary>
        public const string BusinessType_00 = "00";

        public const string BusinessType_01 = "01";

        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        List<object> _cardList = new List<object>();

        object _authentication;

        object _linkauthentication;

        public void AddCard_00(string idm, string cid, Personal personal)
        {
            // Unlike the NAKAEN01 request, userInfoTemp here holds only personal, with no group.
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
                userInfoTemp = new
                {
                    personal = personal
                }
            });
        }

        public void AddCard_01(string idm, string cid, string authenticationCode, string nonce, string codeVerifier)
        {
            _cardList.Add(new
            {
                idm = idm,
                cid = cid
            });

            // Replaces any link block stored earlier. With two AddCard_01 calls, the card list
            // holds both entries but only the second code, nonce and verifier are sent.
            SetLinkauthentication(authenticationCode, nonce, codeVerifier);
        }

        public void SetOneTimeCode(string oneTimeCode)
        {
            // Repeated calls keep only the last code. A null code serializes the block as
            // {"confirmCode": {}}.
            _authentication = new
            {
                confirmCode = new
                {
                    oneTimeCode = oneTimeCode
                }
            };
        }

        public void SetLinkauthentication(string authenticationCode, string nonce, string codeVerifier)
        {
            _linkauthentication = new
            {
                code = authenticationCode,
                nonce = nonce,
                codeVerifier = codeVerifier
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

            // With no card added, payload.card is [], while unset blocks are left out entirely.
            var req = new
            {
                header = Header,
                payload = new
                {
                    card = _cardList.ToArray(),
                    authentication = _authentication,
                    linkauthentication = _linkauthentication
                }
            };

            return JsonConvert.SerializeObject(req, settings);
        }

        /// <summary>
        /// Unset properties are omitted from userInfoTemp.personal because nulls are ignored during
        /// serialization.
        /// </summary>
        internal class Personal
        {
            [JsonProperty(PropertyName = "lastNameKana")]
            public string LastNameKana { get; set; }

            [JsonProperty(PropertyName = "firstNameKana")]
            public string FirstNameKana { get; set; }

            [JsonProperty(PropertyName = "birthday")]
            public string Birthday { get; set; }

            [JsonProperty(PropertyName = "sex")]
            public string Sex { get; set; }

            [JsonProperty(PropertyName = "zipCode")]
            public string ZipCode { get; set; }

            [JsonProperty(PropertyName = "phoneNumber")]
            public string PhoneNumber { get; set; }

            [JsonProperty(PropertyName = "mailAddress")]
            public string MailAddress { get; set; }

            [JsonProperty(PropertyName = "suicaPasswordAfter")]
            public string SuicaPasswordAfter { get; set; }
        }
    }
}
