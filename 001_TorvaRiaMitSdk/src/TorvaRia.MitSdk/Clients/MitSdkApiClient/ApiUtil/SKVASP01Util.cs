/*
 * Passes a startup item's type and parameter to the app-startup-info request's AddStartupInfo, one
 * item per call.
 */
using TorvaRia.MitSdk.MpfWebApi.API.NAVASP;

namespace TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil
{
    internal static class SKVASP01Util
    {
        /// <summary>
        /// アプリ起動情報取得リクエストに起動パラメータ（種別・値）を設定する。
        /// </summary>
        public static void SetStartupParams(GetAppStartUpInfoRequest request, StartupParameters.StartupInfoItem startupInfo)
        {
            request.AddStartupInfo(startupInfo.Type, startupInfo.Param);
        }
    }
}
