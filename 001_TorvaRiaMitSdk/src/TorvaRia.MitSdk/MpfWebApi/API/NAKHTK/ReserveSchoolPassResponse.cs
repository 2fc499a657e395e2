/*
 * Parses the school-pass reservation reply and reads only the common header; any payload in the
 * reply is ignored.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json.Linq;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    /// <summary>
    /// Header stays null when the reply has no header key.
    /// </summary>
    internal class ReserveSchoolPassResponse
    {
        /// <summary>
        /// 共通レスポンスヘッダー
        /// </summary>
        public CommonResponseHeader Header { get; set; }

        #region Parse

        /// <summary>
        /// JSONオブジェクトをパースして ReserveSchoolPassResponse オブジェクトを生成します。
        /// </summary>
        /// <param name="json">JSONオブジェクト</param>
        /// <returns>ReserveSchoolPassResponse オブジェクト</returns>
        public static ReserveSchoolPassResponse Parse(string json)
        {
            ReserveSchoolPassResponse response = new ReserveSchoolPassResponse();
            // Malformed JSON or a non-object root throws here, and the exception reaches the
            // caller.
            JObject jsonObj = JObject.Parse(json);

            // header生成
            if (jsonObj.ContainsKey("header"))
            {
                response.Header = jsonObj["header"].ToObject<CommonResponseHeader>();
            }

            return response;
        }
        #endregion
    }
}
