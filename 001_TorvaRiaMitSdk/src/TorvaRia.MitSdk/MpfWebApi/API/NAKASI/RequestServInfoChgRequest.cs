/*
 * Builds the user-setting change request. Each AddCard call appends an idm/cid entry whose
 * icChipInfo.semiUser holds three optional switches. ToJson sets the API ID and business type "00"
 * on Header and writes header plus payload.cardList. Switches passed as null are left out of the
 * JSON, so only the settings actually given are sent.
 */
namespace TorvaRia.MitSdk.MpfWebApi.API.NAKASI
{
    using System.Collections.Generic;
    using TorvaRia.MitSdk.MpfWebApi.API.Common;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

    /// <summary>
    /// ユーザ設定情報変更要求
    /// </summary>
    internal class RequestServInfoChgRequest
    {
        public const string BusinessType = "00";

        public static string APIID => ApplicationID.NAKASI01;

        public void AddCard(string idm, string cid, bool? sfUsable, bool? voiceGuidance, bool? shinkansenBySF)
        {
            // Example: AddCard(idm, cid, true, null, false) yields semiUser with sfUsable true,
            // shinkansenBySF false, and no voiceGuidance key.
            _cardList.Add(
                new
                {
                    idm,
                    cid,
                    icChipInfo = new
                    {
                        semiUser = new
                        {
                            sfUsable = sfUsable,
                            voiceGuidance = voiceGuidance,
                            shinkansenBySF = shinkansenBySF,
                        }
                    }
                });
        }

        internal class IcChipInfo
        {
            public bool? SfUsable { get; set; }
        }
        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();
        private List<object> _cardList = new List<object>();
        public string ToJson()
        {
            // The camel-case resolver leaves anonymous names that already start lower-case, such
            // as shinkansenBySF, unchanged. Nulls are dropped at every nesting level.
            JsonSerializerSettings settings = new()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
            };
            Header.ApiID = APIID;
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
