/*
 * Builds the JSON request body for the card use-date renewal call. Each AddCard call queues one
 * card with its idm, cid and two optional entry/exit flags nested under icChipAccess.access.
 * ToJson then writes the platform API ID and fixed business type into the header and serializes
 * the whole list. Nulls are omitted, so unset flags never appear in the output.
 */
using TorvaRia.MitSdk.MpfWebApi.Platform;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAVAUR
{
    /// <summary>
    /// WatchSic-カード利用日更新 リクエストデータ
    /// </summary>
    internal class RequestUseDateRenewRequest
    {
        #region 共通処理
        /// <summary>Api固有のID</summary>
        public static string APIID
        {
            // Requires Device.SetRuntimePlatform to have set Android or iOS first, since
            // ApplicationID is null otherwise and this access throws.
            get { return Device.ApplicationID.NAVAUR01; }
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
        /// <param name="cid">[必須] cid</param>
        /// <param name="inOut">[任意] 入出場データ判定（入場:true 出場:false）</param>
        /// <param name="shinkansenInOut">[任意]新幹線入出場データ判定（入場:true 出場:false）</param>
        public void AddCard(string idm, string cid, bool? inOut, bool? shinkansenInOut)
        {
            // The nesting is always icChipAccess.access, even when both flags are null. Because
            // nulls are ignored, (idm, cid, true, null) yields "access":{"inOut":true}, and (idm,
            // cid, null, null) yields "access":{}. No duplicate check is made between calls.
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
                icChipAccess = new
                {
                    access = new
                    {
                        inOut = inOut,
                        shinkansenInOut = shinkansenInOut
                    }
                }
            });
        }

        /// <summary>
        /// 本Api固有のデータ部をJson形式にして返す
        /// </summary>
        /// <returns>本Api固有のデータ部をJson形式にした文字列</returns>
        public string ToJson()
        {
            // Indented output, nulls dropped, and header property names camel-cased to match the
            // lower-case anonymous payload names.
            var settings = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };
            // Overwrites any ApiID or BusinessType the caller set on Header, on every call.
            Header.ApiID = RequestUseDateRenewRequest.APIID;
            Header.BusinessType = RequestUseDateRenewRequest.BusinessType;

            // Output shape:
            // {"header":{...},"payload":{"cardList":[{"idm":..,"cid":..,"icChipAccess":{"access":{...}}}]}}.
            // With no cards, cardList is [].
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
