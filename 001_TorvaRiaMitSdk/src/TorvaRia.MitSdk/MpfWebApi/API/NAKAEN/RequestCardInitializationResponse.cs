using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAEN
{
    class RequestCardInitializationResponse
    {
        public CommonResponseHeader Header { get; set; }
        public int? UserNumberTemp { get; set; }

        /// <summary>
        /// Header and UserNumberTemp each stay null when their key or path is missing. The ?. lifts
        /// the int to int?, so absence is not read as 0.
        /// </summary>
        public static RequestCardInitializationResponse Parse(string json)
        {
            var resp = new RequestCardInitializationResponse();
            var jsonObj = JObject.Parse(json);

            if (jsonObj.ContainsKey("header"))
            {
                resp.Header = jsonObj["header"].ToObject<CommonResponseHeader>();
            }
            if (jsonObj.ContainsKey("payload"))
            {
                resp.UserNumberTemp = jsonObj.SelectToken("payload.userInfoTemp.userNumberTemp")?.ToObject<int>();
            }

            return resp;
        }
    }
}
