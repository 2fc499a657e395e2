/*
 * Builds the JSON request body for the card-deletion call. Callers add one entry per card with
 * AddCard, then call ToJson, which stamps the header with the platform's API ID and the fixed
 * business type and serializes header and card list together. Card entries are anonymous objects,
 * so the names written in AddCard fix the payload field names.
 */
using TorvaRia.MitSdk.MpfWebApi.Platform;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAVASP
{
    /// <summary>
    /// WatchSic-カード削除 リクエストデータ
    /// </summary>
    internal class DeleteCardRequest
    {
        #region 共通処理
        /// <summary>Api固有のID</summary>
        public static string APIID
        {
            // Reads Device.ApplicationID on every access. Device.SetRuntimePlatform must already
            // have set Android or iOS, or ApplicationID is null and this getter throws.
            get { return Device.ApplicationID.NAVASP02; }
        }
        /// <summary>httpヘッダ部</summary>
        public TorvaRia.MitSdk.MpfWebApi.API.Common.CommonRequestHeader Header { get; set; } = new TorvaRia.MitSdk.MpfWebApi.API.Common.CommonRequestHeader();
        /// <summary>業務種別</summary>
        public const string BusinessType = "00";
        /// <summary>カードごとのデータ部</summary>
        private List<Object> _cardList = new List<Object>() { };
        #endregion

        #region 実行メソッド
        /// <summary>
        /// カードデータ部の追加
        /// </summary>
        /// <param name="idm">[必須] idm</param>
        public void AddCard(string idm)
        {
            // Each call appends a new entry with no duplicate check. A null idm is dropped from
            // the JSON by NullValueHandling.Ignore, which leaves an empty object for that card.
            _cardList.Add(new
            {
                idm = idm
            });
        }

        /// <summary>
        /// 本Api固有のデータ部をJson形式にして返す
        /// </summary>
        /// <returns>本Api固有のデータ部をJson形式にした文字列</returns>
        public string ToJson()
        {
            // The camel-case resolver lowers the first letter of the header's property names. The
            // anonymous payload names are already lower-case.
            var settings = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };
            // Both header fields are overwritten on every ToJson call, so values a caller set on
            // them beforehand are replaced.
            Header.ApiID = DeleteCardRequest.APIID;
            Header.BusinessType = DeleteCardRequest.BusinessType;

            // Produces {"header":{...},"payload":{"cardList":[{"idm":"..."}]}}. With no cards
            // added, cardList is an empty array.
            return JsonConvert.SerializeObject(new
            {
                header = Header,
                payload = new
                {
                    cardList = _cardList.ToArray()
                }
            }, settings);
        }
        #endregion
    }
}
