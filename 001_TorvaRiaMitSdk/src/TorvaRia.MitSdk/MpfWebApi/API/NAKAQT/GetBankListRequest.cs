/*
 * Builds the bank lookup request by name. SetBankName stores one card entry with no idm or cid,
 * only refundInfo.bankAccount.bankName. ToJson fixes the API ID and business type "00" on Header
 * before serializing. Without a SetBankName call, the payload carries an empty cardList.
 */
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT
{
    /// <summary>
    /// 返金先金融機関口座情報要求
    /// </summary>
    internal class GetBankListRequest
    {
        public const string BusinessType = "00";

        public static string APIID => ApplicationID.NAKAQT04;

        public void SetBankName(string bankName)
        {
            // Clearing keeps a single entry, so a later SetBankName replaces the earlier name.
            _cardList.Clear();
            _cardList.Add(
                new
                {
                    refundInfo = new
                    {
                        bankAccount = new
                        {
                            bankName
                        }
                    }
                });
        }

        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();
        private List<object> _cardList = new List<object>();
        public string ToJson()
        {
            // With nulls ignored, SetBankName(null) yields refundInfo.bankAccount as an empty
            // object rather than a bankName key set to null.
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
