/*
 * Builds the JSON request body for the API identified by ApplicationID.NAKAEN01. Each AddCard_xx
 * wrapper writes its business type into Header and appends one card through AddCard. The 02 and 03
 * wrappers also store an extra authentication block. ToJson then stamps ApiID and serializes the
 * header, the card list and both blocks. Because nulls are ignored when serializing, any field a
 * wrapper passes as null vanishes from the output.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAEN
{
    class RegistUserInfoTempProcessRequest
    {

        public static string APIID
        {
            get
            {
                return ApplicationID.NAKAEN01;
            }
        }

        public const string BusinessType_01 = "01";
        public const string BusinessType_02 = "02";
        public const string BusinessType_03 = "03";
        public const string BusinessType_11 = "11";
        public const string BusinessType_21 = "21";

        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        /// <summary>
        /// Card entries are kept in call order, and each wrapper call appends one more. Calling two
        /// wrappers therefore sends two cards, while Header keeps only the last business type.
        /// </summary>
        List<object> _cardList = new List<object>();

        /// <summary>
        /// Set by SetOneTimeCode, and a later call replaces the earlier block. If it is never set,
        /// the authentication key is left out.
        /// </summary>
        object _authentication;

        /// <summary>
        /// Set by SetLinkauthentication and sent as payload.linkauthentication. It is omitted while
        /// null.
        /// </summary>
        object _linkauthentication;

        public void AddCard(string idm, string cid, Group group, Personal personal)
        {
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
                userInfoTemp = new
                {
                    group = group,
                    personal = personal
                }
            });
        }

        public void AddCard_02(Group group, Personal personal, string oneTimeCode)
        {
            Header.BusinessType = BusinessType_02;
            // Passing null idm and cid drops both keys, so the card carries only userInfoTemp with
            // group and personal.
            AddCard(null, null, group, personal);
            SetOneTimeCode(oneTimeCode);
        }

        public void AddCard_03(Group group, string authenticationCode, string nonce, string codeVerifier)
        {
            Header.BusinessType = BusinessType_03;
            AddCard(null, null, group, null);
            SetLinkauthentication(authenticationCode, nonce, codeVerifier);
        }

        public void AddCard_11(string idm, string cid, Group group)
        {
            Header.BusinessType = BusinessType_11;
            AddCard(idm, cid, group, null);
        }

        public void AddCard_21(string mailAddress)
        {
            Header.BusinessType = BusinessType_21;
            // Yields a card whose userInfoTemp holds only personal.mailAddress. The null group key
            // is omitted, and so are the unset Personal properties.
            AddCard(null, null, null, new Personal
            {
                MailAddress = mailAddress
            });
        }

        public void SetOneTimeCode(string oneTimeCode)
        {
            // A null oneTimeCode still produces authentication as {"confirmCode": {}}, since only
            // the innermost null member is dropped.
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

        /// <summary>
        /// Serialized inside userInfoTemp.group. With a null SuicaCardName it becomes an empty
        /// object.
        /// </summary>
        internal class Group
        {
            [JsonProperty(PropertyName = "suicaCardName")]
            public string SuicaCardName { get; set; }
        }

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

        public string ToJson()
        {
            var settings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };

            // Only ApiID is set here. BusinessType comes from whichever wrapper ran last, or from
            // the caller if none ran.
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
