/*
 * Builds the JSON body of a request sent under ApplicationID.NASPPR01; nothing here parses a
 * reply. Callers fill a target list through AddTarget or SetTarget and a card list through
 * AddCard, then call ToJson. ToJson stamps the API ID and business type "00" onto Header and
 * serializes header and payload together. Both lists stay on the instance and ToJson never clears
 * them, so repeated calls reflect everything added so far.
 */
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NASPPR
{
    /// <summary>
    /// Suicaポケット情報取得APIリクエスト
    /// </summary>
    internal class GetSuicaPocketInfoRequest
    {
        /// <summary>
        /// 利用API名称
        /// </summary>
        public static string APIID { get { return Platform.Device.ApplicationID.NASPPR01; } }

        /// <summary>
        /// 取引種別
        /// </summary>
        public const string BusinessType = "00";

        /// <summary>
        /// 共通ヘッダー
        /// </summary>
        public API.Common.CommonRequestHeader Header { get; set; } = new API.Common.CommonRequestHeader();

        /// <summary>
        /// 取得情報条件の全指定値
        /// </summary>
        public readonly string TARGET_ALL = "*";

        /// <summary>
        /// Target conditions in insertion order, with duplicates kept. An empty list still
        /// serializes as an empty array rather than being dropped.
        /// </summary>
        private List<string> _target = new List<string>();

        /// <summary>
        /// 取得情報条件を追加
        /// </summary>
        /// <param name="target">取得条件</param>
        public void AddTarget(string target)
        {
            _target.Add(target);
        }

        /// <summary>
        /// 取得情報条件を一括設定
        /// </summary>
        /// <param name="targets">取得条件配列</param>
        public void SetTarget(string[] targets)
        {
            // Clearing first makes the call replace rather than append. A null array makes the
            // foreach throw after the list has already been emptied.
            _target.Clear();
            foreach (var target in targets)
            {
                AddTarget(target);
            }
        }

        private List<object?> _cardList = new List<object?>();

        /// <summary>
        /// カードリストを追加
        /// </summary>
        /// <param name="idm">IDm</param>
        /// <param name="cid">CID</param>
        public void AddCard(string idm, string cid)
        {
            // A null idm or cid is left out of that card's JSON object because ToJson ignores null
            // values.
            _cardList.Add(new { idm = idm, cid = cid });
        }

        /// <summary>
        /// Jsonの取得
        /// </summary>
        /// <returns>Jsonテキスト</returns>
        public string ToJson()
        {
            var jsetting = new Newtonsoft.Json.JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
            };

            // Overwrites whatever the caller put in these two header fields, so they cannot be
            // customised through Header.
            Header.ApiID = APIID;
            Header.BusinessType = BusinessType;

            // For example, SetTarget(new[] { "*" }) followed by AddCard("A", "B") yields payload
            // {"target":["*"],"cardList":[{"idm":"A","cid":"B"}]}, indented.
            return Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                header = Header,
                payload = new
                {
                    target = _target.ToArray(),
                    cardList = _cardList.ToArray()
                }
            }, jsetting);
        }
    }
}
