/*
 * Builds the JSON body for a refund request. AddCard appends one entry per call. Each entry
 * carries the IDs, a transition flag, the SF and pass refund fees and amounts, an optional bank
 * account, the chip balance, the entry/exit state and a business ID for the chip write. ToJson
 * wraps all entries under payload.cardList. Two business type constants are offered, but ToJson
 * sets only the API ID, so the caller must put one of them on Header.BusinessType before
 * serializing.
 */
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;

internal class RequestQuitRefundInfoRequest
{
    /// <summary>業務種別(通常払戻し)</summary>
    public const string BusinessType_01 = "01";

    /// <summary>業務種別(クイック払戻し)</summary>
    public const string BusinessType_02 = "02";

    /// <summary>API-ID取得</summary>
    /// <returns>API-ID</returns>
    public static string APIID
    {
        get { return ApplicationID.NAKAQT03; }
    }

    /// <summary>カード情報リスト</summary>
    /// <remarks>FacilityInfoは保持しない</remarks>
    private List<object> _cardList = new();

    /// <summary>電子払戻要求ヘッダ情報</summary>
    public Common.CommonRequestHeader Header { get; set; } = new();

    /// <summary>
    /// Null values are dropped in ToJson. A null refundInfo or icChipInfo leaves its nested
    /// containers as empty objects, and a null bankAccount drops that key entirely. Omitting
    /// businessID sends the default 109, whereas passing null explicitly leaves icChipWriteInfo
    /// empty.
    /// </summary>
    public void AddCard(string idm, string cid, bool? transitionTreatFlag, RefundInfo refundInfo, BankAccount bankAccount, IcChipInfo icChipInfo, int? businessID = 109)
    {
        _cardList.Add(
            new
            {
                idm = idm,
                cid = cid,
                sfCommunicationStatus = new { transitionTreatFlag = transitionTreatFlag },
                refundInfo = new
                {
                    sf = new
                    {
                        contents = new
                        {
                            refundFee = refundInfo?.SfRefundFee,
                            refundAmount = refundInfo?.SfRefundAmount
                        }
                    },
                    pass = new
                    {
                        contents = new
                        {
                            refundFee = refundInfo?.PassRefundFee,
                            refundAmount = refundInfo?.PassRefundAmount
                        }
                    },
                    bankAccount = bankAccount
                },
                icChipAccess = new
                {
                    icChipInfo = new
                    {
                        sfBalance = icChipInfo?.SFBalance
                    },
                    inOutInfo = new
                    {
                        inOut = icChipInfo?.InOut,
                        shinkansenInOut = icChipInfo?.ShinkansenInOut,
                    }
                },
                icChipWriteInfo = new
                {
                    businessID = businessID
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

        return JsonConvert.SerializeObject(new { header = Header, payload = new { cardList = _cardList.ToArray() } }, setting);
    }

    /// <summary>
    /// Each value is nullable and is dropped when null, so a request may send only the SF pair,
    /// only the pass pair, or both.
    /// </summary>
    internal class RefundInfo
    {
        public int? SfRefundFee { get; set; }
        public int? SfRefundAmount { get; set; }
        public int? PassRefundFee { get; set; }
        public int? PassRefundAmount { get; set; }
    }

    /// <summary>
    /// Placed under refundInfo as is, so its fields are written with these JsonProperty names and
    /// any null field is omitted.
    /// </summary>
    internal class BankAccount
    {
        /// <summary>銀行コード</summary>
        [JsonProperty(PropertyName = "bankCode")]
        public string BankCode { get; set; }

        /// <summary>支店コード</summary>
        [JsonProperty(PropertyName = "branchCode")]
        public string BranchCode { get; set; }

        /// <summary>口座種別</summary>
        [JsonProperty(PropertyName = "accountType")]
        public int? AccountType { get; set; }

        /// <summary>口座番号</summary>
        [JsonProperty(PropertyName = "accountNumber")]
        public string AccountNumber { get; set; }

        /// <summary>口座名義(姓)</summary>
        [JsonProperty(PropertyName = "accountLastName")]
        public string AccountLastName { get; set; }

        /// <summary>口座名義(名)</summary>
        [JsonProperty(PropertyName = "accountFirstName")]
        public string AccountFirstName { get; set; }
    }

    /// <summary>
    /// SFBalance is nullable in this version, so a supplied instance can omit the balance while
    /// still sending both entry/exit flags.
    /// </summary>
    internal class IcChipInfo
    {
        public int? SFBalance { get; set; }
        public bool InOut { get; set; }
        public bool ShinkansenInOut { get; set; }
    }

}
