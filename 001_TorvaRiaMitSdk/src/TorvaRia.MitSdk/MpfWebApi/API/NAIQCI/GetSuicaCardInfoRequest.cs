/*
 * Builds the request body for the API with ID ApplicationID.NAIQCI01, combining a list of target
 * strings with a list of card entries. Targets and cards pile up through AddTarget and AddCard,
 * and SetTarget replaces all targets at once. ToJson serializes both lists under payload.
 */
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAIQCI
{
    /// <summary>
    /// SUICAカード情報表示APIのリクエスト用のクラスです。
    /// </summary>
    internal class GetSuicaCardInfoRequest
    {
        #region プロパティ

        /// <summary>
        /// WEB-API実行パラメータ
        /// </summary>
        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        #endregion

        /// <summary>
        /// Strings are kept in insertion order, and duplicates are sent as given.
        /// </summary>
        private List<string> _target = new List<string>();
        private List<object> _cardList = new List<object>();

        public static string APIID => ApplicationID.NAIQCI01;

        public const string BusinessType_01 = "01";
        public const string BusinessType_02 = "02";

        /// <summary>
        /// WEB-API実行パラメータ ノード情報格納
        /// </summary>
        /// <param name="target"></param>
        public void AddTarget(string target)
        {
            _target.Add(target);
        }

        /// <summary>
        /// WEB-API実行パラメータ ノード情報格納
        /// </summary>
        /// <param name="targets"></param>
        public void SetTarget(string[] targets)
        {
            // Clearing comes first, so a null targets array empties the list and then throws from
            // the foreach. An empty array simply leaves no targets.
            _target.Clear();
            foreach (var target in targets)
            {
                AddTarget(target);
            }
        }

        /// <summary>
        /// WEB-API実行パラメータ ID情報設定
        /// </summary>
        /// <param name="idm"></param>
        /// <param name="cid"></param>
        public void AddCard(string idm, string cid)
        {
            _cardList.Add(new {
                idm,
                cid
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
            // ToJson sets only the API ID. Header.BusinessType holds whatever the caller assigned,
            // such as one of the BusinessType_ constants, or nothing at all.
            Header.ApiID = APIID;

            // Both arrays are always present, as [] when nothing was added, because an empty list
            // is not null and so is not dropped.
            return JsonConvert.SerializeObject(
                new {
                    header = Header,
                    payload = new
                    {
                        target = _target.ToArray(),
                        cardList = _cardList.ToArray()
                    }
                },
                settings);
        }
    }
}
