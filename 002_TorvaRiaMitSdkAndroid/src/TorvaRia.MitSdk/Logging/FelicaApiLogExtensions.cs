namespace TorvaRia.MitSdk.Logging
{
    /// <summary>
    /// 戻り値のないFeliCa API呼出しのログ記録
    /// </summary>
    internal static class FelicaApiLogExtensions
    {
        /// <summary>
        /// 戻り値のないAPI呼出しの後のログを記録します。
        /// </summary>
        /// <param name="apiName">API名</param>
        public static void DidCallFelicaApi(this IMitSdkLogger logger, string apiName)
        {
            // Passes null as the result because these FeliCa API calls return no value.
            logger.DidCallFelicaApi(apiName, null);
        }
    }
}
