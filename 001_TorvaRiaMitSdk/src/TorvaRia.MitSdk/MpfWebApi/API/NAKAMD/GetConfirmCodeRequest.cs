/*
 * Builds the JSON body for the confirm-code request whose API ID is ApplicationID.NAKAMD04.
 * AddCard appends one idm/cid entry per call, and SetMailAddress stores the address under
 * authentication.confirmCode. ToJson then writes the API ID into Header and serializes the header,
 * the entries and the authentication object, leaving out every null member.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAMD
{
    /// <summary>
    /// MPF Web API request manager for "Get Confirm Code".
    /// </summary>
    internal class GetConfirmCodeRequest
    {
        /// <summary>
        /// Specifies the corresponding APIID.
        /// </summary>
        public static string APIID
        {
            get
            {
                return ApplicationID.NAKAMD04;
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
        /// <summary>
        /// Nothing in this class writes these codes into Header.BusinessType, so the header carries
        /// whatever business type was set on Header before ToJson.
        /// </summary>
        public const string BusinessType_02 = "02";
        public const string BusinessType_03 = "03";
        public const string BusinessType_04 = "04";
        public const string BusinessType_05 = "05";

        /// <summary>
        /// Entries pile up in call order and are never removed; a null idm or cid is dropped from
        /// its entry when it is serialized.
        /// </summary>
        private List<object> _cardList = new List<object>();
        private object _authentication;

        public void AddCard(string idm, string cid)
        {
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
            });
        }

        public void SetMailAddress(string mailAddress)
        {
            // Each call replaces the previous object, so only the last address is sent; if this is
            // never called, authentication stays null and is left out of the JSON.
            _authentication = new
            {
                confirmCode = new
                {
                    mailAddress = mailAddress,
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

            // This runs on every ToJson call and overwrites any ApiID already set on Header.
            Header.ApiID = APIID;

            // The JSON has the shape {header, payload:{data:[...], authentication}}; with no cards
            // added, data is an empty array rather than missing, because ToArray does not return
            // null.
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

    }
}
