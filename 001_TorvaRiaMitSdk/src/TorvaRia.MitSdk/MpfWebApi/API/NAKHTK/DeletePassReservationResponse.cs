/*
 * Turns a JSON reply into a DeletePassReservationResponse that carries only the decoded header.
 * Any payload in the reply is not read.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Numerics;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    /**
     * <summary>
     * 定期券決算前予約削除応答クラス
     * </summary>
    */
    internal class DeletePassReservationResponse
    {
        /**
         * <summary>
         * ヘッダー（データ）
         * </summary>
        */
        public CommonResponseHeader Header { get; set; }

        public static DeletePassReservationResponse Parse(string json)
        {
            DeletePassReservationResponse res = new DeletePassReservationResponse();

            // Throws if the text is not valid JSON or its root is not an object.
            JObject jo = JObject.Parse(json);


            // ヘッダー解析
            if (jo.ContainsKey("header"))
            {
                res.Header = jo["header"].ToObject<CommonResponseHeader>();
            }

            // Header is left null when the reply has no header key.
            return res;
        }
    }
}
