using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAEN
{
    class RegistUserInfoTempProcessResponse
    {
        public CommonResponseHeader Header { get; set; }
        public int? UserNumberTemp { get; set; }

        public string OneTimeCode { get; set; }

        public string OneTimeKey { get; set; }

        /// <summary>
        /// Without "payload" all three values stay null. Inside it, each value is null only when
        /// its own path is absent, independently of the others.
        /// </summary>
        public static RegistUserInfoTempProcessResponse Parse(string json)
        {
            var resp = new RegistUserInfoTempProcessResponse();
            var jsonObj = JObject.Parse(json);

            if (jsonObj.ContainsKey("header"))
            {
                resp.Header = jsonObj["header"].ToObject<CommonResponseHeader>();
            }
            if (jsonObj.ContainsKey("payload"))
            {
                // The ?. lifts the int to int?, so an absent path gives null rather than 0.
                resp.UserNumberTemp = jsonObj.SelectToken("payload.userInfoTemp.userNumberTemp")?.ToObject<int>();
                resp.OneTimeCode = jsonObj.SelectToken("payload.authentication.confirmCode.oneTimeCode")?.ToObject<string>();
                resp.OneTimeKey = jsonObj.SelectToken("payload.authentication.confirmCode.oneTimeKey")?.ToObject<string>();
            }

            return resp;
        }
    }
}
