/*
 * Builds the JSON body for a branch search. SetBranchName stores one search condition made of a
 * bank code and a branch name. ToJson then stamps this class's API ID and business type on the
 * header and wraps the header and a cardList payload into indented JSON. If SetBranchName has not
 * been called first, cardList is serialized as an empty array.
 */
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;

internal class GetBranchListRequest
{
    /// <summary>業務種別(支店検索API)</summary>
    public const string BusinessType = "00";

    /// <summary>API-ID取得</summary>
    /// <returns>API-ID</returns>
    public static string APIID
    {
        get { return ApplicationID.NAKAQT05; }
    }

    /// <summary>カード情報リスト</summary>
    /// <remarks>FacilityInfoは保持しない</remarks>
    private List<object> _cardList = new();

    /// <summary>電子払戻要求ヘッダ情報</summary>
    public Common.CommonRequestHeader Header { get; set; } = new();

    public void SetBranchName(string bankCode, string branchName)
    {
        // Clearing first keeps at most one condition, so a second call replaces the earlier bank
        // and branch instead of adding a second entry.
        _cardList.Clear();
        _cardList.Add(
            new
            {
                refundInfo = new
                {
                    searchCondition = new
                    {
                        bankCode = bankCode,
                        branchName = branchName,
                    }
                }
            });
    }

    public string ToJson()
    {
        // Null values are dropped, so a null branchName leaves only bankCode inside
        // searchCondition.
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
