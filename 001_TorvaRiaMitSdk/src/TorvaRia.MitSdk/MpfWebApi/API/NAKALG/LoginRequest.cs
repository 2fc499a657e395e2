/*
 * Builds the JSON request body for the API identified by ApplicationID.NAKALG01. Each Set method
 * except SetLinkauthentication replaces the whole authentication block with one shape: a login
 * password, confirm plus a login mail address, or confirmCode with a one-time key. Every one of
 * them apart from SetMailAddressAndSuicaPassword also records its business type in Header. ToJson
 * then adds ApiID and serializes the header, the idm-only cards and both blocks.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKALG
{
    class LoginRequest
    {
        public static string APIID
        {
            get
            {
                return ApplicationID.NAKALG01;
            }
        }

        public const string BusinessType_10 = "10";

        public const string BusinessType_40 = "40";

        public const string BusinessType_50 = "50";

        public const string BusinessType_60 = "60";

        public const string BusinessType_70 = "70";

        public const string BusinessType_80 = "80";

        public const string BusinessType_90 = "90";

        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        /// <summary>
        /// Each AddCard call appends one idm-only entry. With no entries, payload.card is an empty
        /// array rather than absent.
        /// </summary>
        List<object> _cardList = new List<object>();

        /// <summary>
        /// Holds the anonymous object from the most recent Set call. For example, SetSuicaPassword
        /// followed by SetOneTimeKey_50 sends only confirmCode.oneTimeKey, with business type 50.
        /// </summary>
        object _authentication;

        object _linkauthentication;

        public void AddCard(string idm)
        {
            _cardList.Add(new
            {
                idm = idm
            });
        }

        /// <summary>
        /// Produces the same shape as SetMailAddress but leaves Header.BusinessType as it was, so
        /// the business type sent is whatever was set before.
        /// </summary>
        internal void SetMailAddressAndSuicaPassword(string mailAddress, string suicaPassword)
        {
            _authentication = new
            {
                confirm = new
                {
                    password = suicaPassword
                },
                login = new
                {
                    mailAddress = mailAddress
                }
            };
        }

        public void SetSuicaPassword(string suicaPassword)
        {
            Header.BusinessType = BusinessType_10;
            // Here the password goes under login. SetMailAddress instead puts it under confirm,
            // next to login.mailAddress.
            _authentication = new
            {
                login = new
                {
                    password = suicaPassword
                }
            };
        }

        public void SetMailAddress(string mailAddress, string suicaPassword)
        {
            Header.BusinessType = BusinessType_40;
            _authentication = new
            {
                confirm = new
                {
                    password = suicaPassword
                },
                login = new
                {
                    mailAddress = mailAddress
                }
            };
        }

        public void SetOneTimeKey_50(string oneTimeKey)
        {
            Header.BusinessType = BusinessType_50;
            // Only the key is sent. The 60 and 70 variants add mailAddress beside it in
            // confirmCode.
            _authentication = new
            {
                confirmCode = new
                {
                    oneTimeKey = oneTimeKey
                }
            };
        }

        public void SetOneTimeKey_60(string mailAddress, string oneTimeKey)
        {
            Header.BusinessType = BusinessType_60;
            // The 60 and 70 variants build identical payloads, and the header's business type is
            // the only difference between them.
            _authentication = new
            {
                confirmCode = new
                {
                    mailAddress = mailAddress,
                    oneTimeKey = oneTimeKey
                }
            };
        }

        public void SetOneTimeKey_70(string mailAddress, string oneTimeKey)
        {
            Header.BusinessType = BusinessType_70;
            _authentication = new
            {
                confirmCode = new
                {
                    mailAddress = mailAddress,
                    oneTimeKey = oneTimeKey
                }
            };
        }

        public void SetLinkauthentication(string authenticationCode, string nonce, string codeVerifier)
        {
            // Kept separate from _authentication, so it is sent alongside whichever block the last
            // Set call left.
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
    }
}
