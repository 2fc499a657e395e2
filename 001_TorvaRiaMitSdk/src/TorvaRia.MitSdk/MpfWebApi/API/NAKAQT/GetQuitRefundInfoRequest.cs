/*
 * Builds the JSON body for a refund status inquiry. AddCard appends one card entry per call, each
 * holding the IDs, an optional communication status, the chip balance and the entry/exit state.
 * ToJson overwrites the header's API ID and business type and wraps every entry under
 * payload.cardList, dropping null values.
 */
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;

internal class GetQuitRefundInfoRequest
{
    /// <summary>業務種別(電子払戻状態照会)</summary>
    public const string BusinessType = "01";

    /// <summary>API-ID取得</summary>
    /// <returns>API-ID</returns>
    public static string APIID
    {
        get { return ApplicationID.NAKAQT02; }
    }

    /// <summary>カード情報リスト</summary>
    /// <remarks>FacilityInfoは保持しない</remarks>
    private List<object> _cardList = new();

    /// <summary>電子払戻要求ヘッダ情報</summary>
    public Common.CommonRequestHeader Header { get; set; } = new();

    public void AddCard(string idm, string cid, bool? transitionTreatFlag, IcChipInfo chipInfo)
    {
        // Stays null when no flag is given, so the whole sfCommunicationStatus key is dropped
        // instead of being sent as an empty object.
        object sfCommunicationStatus = null;
        if (transitionTreatFlag != null)
        {
            sfCommunicationStatus = new { transitionTreatFlag = transitionTreatFlag };
        }

        // With a null chipInfo, icChipInfo and inOutInfo still appear, but as empty objects,
        // because only their null members are dropped.
        _cardList.Add(
            new
            {
                idm = idm,
                cid = cid,
                sfCommunicationStatus = sfCommunicationStatus,
                icChipAccess = new
                {
                    icChipInfo = new
                    {
                        sfBalance = chipInfo?.SFBalance
                    },
                    inOutInfo = new
                    {
                        inOut = chipInfo?.InOut,
                        shinkansenInOut = chipInfo?.ShinkansenInOut,
                    }
                }
            });
    }

    public string ToJson()
    {
        var setting = new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            NullValueHandling = NullValueHandling.Ignore,
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
        };

        // アプリID
        Header.ApiID = APIID;

        // 業務種別
        Header.BusinessType = BusinessType;

        return JsonConvert.SerializeObject(new { header = Header, payload = new { cardList = _cardList.ToArray() } }, setting);
    }

    /// <summary>
    /// SFBalance and both flags are not nullable. A supplied instance therefore always sends all
    /// three values, including a zero balance or false flags.
    /// </summary>
    internal class IcChipInfo
    {
        public int SFBalance { get; set; }
        public bool InOut { get; set; }
        public bool ShinkansenInOut { get; set; }
    }

}
