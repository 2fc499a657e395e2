using Newtonsoft.Json;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAMD
{
    /// <summary>
    /// MPF Web API request manager for "Check Confirm Code".
    /// </summary>
    internal class CheckConfirmCodeRequest
    {
        /// <summary>
        /// Specifies the corresponding APIID.
        /// </summary>
        public static string APIID
        {
            get
            {
                return ApplicationID.NAKAMD05;
            }
        }

        /// <summary>
        /// The request header.
        /// </summary>
        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        /// <summary>
        /// Specifies the corresponding business type.
        /// </summary>
        public const string BusinessType_01 = "01";
        public const string BusinessType_02 = "02";
        public const string BusinessType_03 = "03";
        public const string BusinessType_04 = "04";
        public const string BusinessType_05 = "05";

        private List<object> _cardList = new List<object>();
        private object _authentication;

        /// <summary>
        /// Every argument may be null. A null idm or cid is omitted, but user is always written, as
        /// {} when personal is null. Each call appends another entry.
        /// </summary>
        public void AddCard(string idm = null, string cid = null, Personal personal = null)
        {
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
                user = new
                {
                    personal = personal,
                },
            });
        }

        /// <summary>
        /// Replaces any earlier authentication. Both codes sit under confirmCode, and a null one is
        /// left out.
        /// </summary>
        public void SetConfirmCode(string oneTimeCode, string confirmCode)
        {
            _authentication = new
            {
                confirmCode = new
                {
                    oneTimeCode = oneTimeCode,
                    confirmCode = confirmCode,
                }
            };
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

            // Overwritten on every call, so the header always carries this class's APIID.
            // Header.BusinessType is not set anywhere in this class, so the caller picks one of
            // the constants.
            Header.ApiID = APIID;

            // Cards go under data rather than card, and data is an empty array when none was
            // added. authentication is omitted until SetConfirmCode is called.
            return JsonConvert.SerializeObject(new
            {
                header = Header,
                payload = new
                {
                    data = _cardList.ToArray(),
                    authentication = _authentication,
                },
            }, settings);
        }

        /// <summary>
        /// The API request data model for account information.
        /// </summary>
        internal class Personal
        {
            /// <summary>
            /// Specifies the last name (katakana).
            /// </summary>
            [JsonProperty(PropertyName = "lastNameKana")]
            public string LastNameKana { get; set; }

            /// <summary>
            /// Specifies the first name (katakana).
            /// </summary>
            [JsonProperty(PropertyName = "firstNameKana")]
            public string FirstNameKana { get; set; }

            /// <summary>
            /// Specifies the date of birth.
            /// </summary>
            [JsonProperty(PropertyName = "birthday")]
            public string Birthday { get; set; }
        }
    }
}
