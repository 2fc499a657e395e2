/*
 * Builds the JSON body for another refund API. AddCard appends one entry per call with the IDs, a
 * user number and a transition flag. ToJson sets this class's API ID and business type on the
 * header and wraps the entries under payload.cardList.
 */
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;

internal class GetQuitRefundInfoUploadRequest
{
    /// <summary>業務種別(電子払戻状態照会用払戻額再計算)</summary>
    public const string BusinessType = "01";

    /// <summary>API-ID取得</summary>
    /// <returns>API-ID</returns>
    public static string APIID
    {
        get { return ApplicationID.NAKAQT07; }
    }

    /// <summary>カード情報リスト</summary>
    /// <remarks>FacilityInfoは保持しない</remarks>
    private List<object> _cardList = new();

    /// <summary>電子払戻要求ヘッダ情報</summary>
    public Common.CommonRequestHeader Header { get; set; } = new();

    public void AddCard(string idm, string cid, int? userNumber, bool? transitionTreatFlag)
    {
        // Both nested objects are always created here. A null userNumber or a null flag therefore
        // sends userInfo or sfCommunicationStatus as an empty object instead of dropping the key.
        _cardList.Add(
            new
            {
                idm = idm,
                cid = cid,
                userInfo = new
                {
                    userNumber = userNumber,
                },
                sfCommunicationStatus = new { transitionTreatFlag = transitionTreatFlag }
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
}
