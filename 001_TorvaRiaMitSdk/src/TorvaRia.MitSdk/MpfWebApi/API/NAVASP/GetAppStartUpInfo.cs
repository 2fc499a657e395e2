/*
 * Builds the request for the ApplicationID.NAVASP01 call and reads a startup decision from its
 * reply. The request gathers card identifiers and type/value startup entries. ToJson stamps the
 * API ID and business type "00" onto Header before serializing both lists under payload. Parse
 * takes the header and the payload.startupInfo object, mapping that object onto StartupInfo by
 * JsonProperty names.
 */
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAVASP
{
    /// <summary>
    /// アプリ起動情報取得APIリクエスト
    /// </summary>
    internal class GetAppStartUpInfoRequest
    {
        /// <summary>
        /// 利用API名称
        /// </summary>
        public static string APIID { get { return Platform.Device.ApplicationID.NAVASP01; } }

        /// <summary>
        /// 取引種別(通常起動時のみ)
        /// </summary>
        public const string BusinessType = "00";

        /// <summary>
        /// 共通ヘッダー
        /// </summary>
        public API.Common.CommonRequestHeader Header { get; set; } = new API.Common.CommonRequestHeader();

        /// <summary>
        /// Cards in insertion order; serialized as payload.cardList, an empty array when no card
        /// was added.
        /// </summary>
        private List<object> _cardList = new List<object>();

        /// <summary>
        /// カードリストを追加
        /// </summary>
        /// <param name="idm">IDm</param>
        /// <param name="cid">CID</param>
        public void AddCard(string idm, string cid)
        {
            _cardList.Add(new { idm = idm, cid = cid });
        }

        /// <summary>
        /// Startup entries kept as anonymous TYPE/PARAM objects in insertion order; entries with a
        /// repeated key are all sent.
        /// </summary>
        private List<object> _startupInfoList = new List<object>();

        /// <summary>
        /// アプリ起動情報種別キー
        /// </summary>
        public const string KEY_TYPE = "TYPE";
        /// <summary>
        /// アプリ起動情報値キー
        /// </summary>
        public const string KEY_PARAM = "PARAM";

        /// <summary>
        /// アプリ起動情報リストを追加
        /// </summary>
        /// <param name="key">種別</param>
        /// <param name="value">値</param>
        public void AddStartupInfo(string key, string value)
        {
            // The camel-case resolver in ToJson lowercases the leading capitals. So
            // AddStartupInfo("x", "1") serializes as {"type":"x","param":"1"}, not with upper-case
            // keys.
            _startupInfoList.Add(new { TYPE = key, PARAM = value });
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

            // Both header fields are reapplied on every call, replacing any caller-set values.
            Header.ApiID = APIID;
            Header.BusinessType = BusinessType;

            // Both lists are always emitted as arrays, possibly empty, because
            // NullValueHandling.Ignore drops only nulls, not empty collections.
            return Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                header = Header,
                payload = new
                {
                    cardList = _cardList.ToArray(),
                    startupInfoList = _startupInfoList.ToArray()
                }
            }, jsetting);
        }
    }

    /// <summary>
    /// アプリ起動情報取得API応答
    /// </summary>
    internal class GetAppStartUpInfoResponse
    {
        /// <summary>
        /// 応答情報
        /// </summary>
        public API.Common.CommonResponseHeader? Header { get; set; }

        /// <summary>
        /// 結果
        /// </summary>
        public StartupInfo? Result { get; set; } = null;

        /// <summary>
        /// 応答情報の解析
        /// </summary>
        /// <param name="json">応答情報のJson文字列</param>
        /// <returns>解析された応答情報</returns>
        public static GetAppStartUpInfoResponse Parse(string json)
        {
            var response = new GetAppStartUpInfoResponse();
            // Throws if the text is not valid JSON or its root is not an object. A missing header
            // key leaves Header null.
            var containers = Newtonsoft.Json.Linq.JObject.Parse(json);

            if (containers.ContainsKey("header"))
            {
                response.Header = containers["header"].ToObject<API.Common.CommonResponseHeader>();
            }

            if (containers.ContainsKey("payload"))
            {
                // Result stays null when payload, or startupInfo inside it, is missing. Fields
                // absent from startupInfo come back null.
                response.Result = containers.SelectToken("payload.startupInfo")?.ToObject<StartupInfo>() ?? null;
            }

            return response;
        }

        /// <summary>
        /// Four string fields of the reply's startupInfo. They are bound by JsonProperty, so
        /// renaming the C# properties does not change which JSON keys are read.
        /// </summary>
        internal class StartupInfo
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "screenID")]
            public string? ScreenID { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "screenParam")]
            public string? ScreenParam { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "decisionCode")]
            public string? DecisionCode { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "screenWhenUpdateCancelled")]
            public string? ScreenWhenUpdateCancelled { get; set; }
        }

        /// <summary>
        /// These are static readonly fields rather than const, so callers read the strings at run
        /// time instead of having them copied in at compile time.
        /// </summary>
        public static class DecisionCode
        {
            public static readonly string NORMAL = "normal";
            public static readonly string VERSION_UP = "versionUp";
        }
    }
}
