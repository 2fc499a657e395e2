/*
 * Turns the card-deletion response JSON into a header object and an optional issue-data block.
 * Each part is filled only when its top-level key is present, so a missing section leaves that
 * property null rather than raising an error.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAVASP
{
    /// <summary>
    /// WatchSic-カード削除 レスポンスデータ
    /// </summary>
    internal class DeleteCardResponse
    {

        #region libraryの共通処理
        /// <summary>httpヘッダ部</summary>
        public TorvaRia.MitSdk.MpfWebApi.API.Common.CommonResponseHeader Header { get; set; }
        #endregion

        #region 固有となるデータ構造
        /// <summary>
        /// Null when the response has no payload, or has a payload without issueData.
        /// </summary>
        public DeleteCardResponse._IssueData IssueData { get; set; }

        /// <summary>
        /// Holds only the linkage string. The JsonProperty attribute binds it to "linkageData" in
        /// the JSON.
        /// </summary>
        internal class _IssueData
        {
            /// <summary>
            /// 連携情報
            /// </summary>
            [JsonProperty(PropertyName = "linkageData")]
            public string LinkageData { get; set; }
        }
        #endregion

        /// <summary>
        /// Jsonの解析結果からデータを変換・格納
        /// </summary>
        /// <param name="json">Json形式の文字列</param>
        /// <returns>データ</returns>
        public static DeleteCardResponse Parse(string json)
        {
            var response = new DeleteCardResponse();

            //アプリケーション固有部をパースする
            var jsonObject = JObject.Parse(json);
            // JObject.Parse throws on malformed JSON or a root that is not an object, before
            // either key is checked.
            if (jsonObject.ContainsKey("header"))
            {
                response.Header = jsonObject[key: "header"].ToObject<TorvaRia.MitSdk.MpfWebApi.API.Common.CommonResponseHeader>();
            }
            if (jsonObject.ContainsKey("payload"))
            {
                // When payload exists but lacks issueData, SelectToken returns null and the ?.
                // leaves IssueData null.
                response.IssueData = jsonObject.SelectToken("payload.issueData")?.ToObject<_IssueData>();
            }
            return response;
        }
    }
}
