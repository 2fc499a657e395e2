/*
 * Builds the request for the ApplicationID.NAVAMC02 call and reads one value from its reply.
 * AddCard queues cards carrying identifiers, user numbers and model-change flags. ToJson stamps
 * the API ID and business type "00" onto Header and serializes the queued cards. Parse copies the
 * response header and, when a payload exists, the temporary user number at
 * payload.userInfoTemp.userNumberTemp.
 */
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAVAMC
{
    /// <summary>
    /// 機種変更依頼APIリクエスト
    /// </summary>
    internal class RequestSpModelChgRequest
    {
        /// <summary>
        /// 利用API名称
        /// </summary>
        public static string APIID { get { return Platform.Device.ApplicationID.NAVAMC02; } }

        /// <summary>
        /// 取引種別
        /// </summary>
        public const string BusinessType = "00";

        /// <summary>
        /// 共通ヘッダー
        /// </summary>
        public API.Common.CommonRequestHeader Header { get; set; } = new API.Common.CommonRequestHeader();

        /// <summary>
        /// Cards in the order added; an empty list still serializes as an empty cardList array.
        /// </summary>
        private List<object> _cardList = new List<object>();

        /// <summary>
        /// カードリストを設定
        /// </summary>
        /// <param name="idm">IDm</param>
        /// <param name="cid">CID</param>
        /// <param name="userNumber">会員番号</param>
        /// <param name="groupUserNumber">会員番号実値</param>
        /// <param name="optimist">任意項目</param>
        /// <param name="firstTimeFlg">切替初回フラグ</param>
        /// <param name="cardStatusCode">カードステータスコード</param>
        /// <param name="selectionCardFlg">機種変必要情報取得対象の対象カードフラグ</param>
        public void AddCard(string? idm, string? cid, int? userNumber, int? groupUserNumber, string? optimist, bool? firstTimeFlg, string? cardStatusCode, bool? selectionCardFlg)
        {
            // Every argument is nullable and nulls are dropped on serialization. So AddCard("A",
            // null, null, 7, null, true, null, null) becomes
            // {"idm":"A","userInfo":{"group":{"userNumber":7}},"modelChangeInfo":{"firstTimeFlg":true}}.
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
                userInfo = new { userNumber = userNumber, group = new { userNumber = groupUserNumber, optimist = optimist } },
                modelChangeInfo = new { firstTimeFlg = firstTimeFlg, cardStatusCode = cardStatusCode, selectionCardFlg = selectionCardFlg }
            });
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

            // Overwritten on each call, so values set on Header beforehand do not survive into the
            // JSON.
            Header.ApiID = APIID;
            Header.BusinessType = BusinessType;

            return Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                header = Header,
                payload = new
                {
                    cardList = _cardList.ToArray()
                }
            }, jsetting);
        }
    }

    /// <summary>
    /// 機種変更依頼API応答
    /// </summary>
    internal class RequestSpModelChgResponse
    {
        /// <summary>
        /// 応答情報
        /// </summary>
        public API.Common.CommonResponseHeader? Header { get; set; }

        /// <summary>
        /// 会員情報仮受取番号
        /// </summary>
        public int? UserNumberTemp { get; set; }

        /// <summary>
        /// 応答情報の解析
        /// </summary>
        /// <param name="json">応答情報のJson文字列</param>
        /// <returns>解析された応答情報</returns>
        public static RequestSpModelChgResponse Parse(string json)
        {
            var response = new RequestSpModelChgResponse();
            // Throws if the text is not a JSON object. A missing header key leaves Header null.
            var containers = Newtonsoft.Json.Linq.JObject.Parse(json);

            if (containers.ContainsKey("header"))
            {
                response.Header = containers["header"].ToObject<API.Common.CommonResponseHeader>();
            }

            if (containers.ContainsKey("payload"))
            {
                // SelectToken returns null when any step of the path is missing, which leaves
                // UserNumberTemp null. It also stays null when payload itself is absent.
                response.UserNumberTemp = containers.SelectToken("payload.userInfoTemp.userNumberTemp")?.ToObject<int>() ?? null;
            }

            return response;
        }
    }
}
