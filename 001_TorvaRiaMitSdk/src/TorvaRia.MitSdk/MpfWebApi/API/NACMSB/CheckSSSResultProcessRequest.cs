/*
 * Builds the request body for the API identified by ApplicationID.NACMSB10. Callers add one or
 * more cards with AddCard, then call ToJson. ToJson fixes the header's API ID and business type
 * and serializes the collected cards under payload.cardList.
 */
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace TorvaRia.MitSdk.MpfWebApi.API.NACMSB
{
    /// <summary>
    /// SUICAカード使用時結果照会処理APIのリクエスト用のクラスです。
    /// </summary>
    internal class CheckSSSResultProcessRequest
    {
        #region プロパティ
        /// <summary>
        /// WEB-API実行パラメータ
        /// </summary>
        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        #endregion

        private List<object> _cardList = new List<object>();

        public static string APIID => ApplicationID.NACMSB10;

        public const string BusinessType = "00";

        /// <summary>
        /// WEB-API実行パラメータ ID情報・ご利用ポケットチャージ情報格納
        /// </summary>
        /// <param name="idm">カードのIDm</param>
        /// <param name="cid">カードのCID</param>
        /// <param name="businessID">業務ID</param>
        public void AddCard(string idm, string cid, int? businessID)
        {
            // Each call appends one entry that nests businessID under suicaPocketInfo. A null
            // businessID still sends an empty suicaPocketInfo object, since only the null member
            // is dropped.
            _cardList.Add(new {
                idm,
                cid,
                suicaPocketInfo = new { businessID }
            });
        }

        /// <summary>
        /// API実行パラメータ（JSON形式）を生成します。
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            var settings = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };
            Header.ApiID = APIID;
            // Both header values are overwritten on every call, so anything assigned to
            // Header.ApiID or Header.BusinessType beforehand is not sent.
            Header.BusinessType = BusinessType;

            return JsonConvert.SerializeObject(
                new {
                    header = Header,
                    payload = new
                    {
                        cardList = _cardList.ToArray()
                    }
                },
                settings);
        }

    }
}
