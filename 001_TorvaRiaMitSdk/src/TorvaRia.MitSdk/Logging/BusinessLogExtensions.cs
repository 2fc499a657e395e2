/*
 * Provides extension methods that log fixed start/end markers at LogLevel.Api and Debug-level
 * traces of FeliCa API arguments and return values. Each method does nothing when the logger is
 * null. The params overload and the return-value method first check CanWriteLog(Debug), so the
 * joining and JSON serialization are skipped when Debug output is off.
 */
using System.Linq;

namespace TorvaRia.MitSdk.Logging
{
    /// <summary>
    /// 業務関連のログ出力拡張メソッドを提供する
    /// </summary>
    static class BusinessLogExtensions
    {
        #region - Web API -

        /// <summary>
        /// WebAPIアクセスの開始ログを記録します。
        /// </summary>
        public static void TraceBeginWebApi(this IMitSdkLogger logger)
        {
            logger?.WriteLog(LogLevel.Api, "WebAPI Access start");
        }

        /// <summary>
        /// WebAPIアクセスの終了ログを記録します。
        /// </summary>
        public static void TraceEndWebApi(this IMitSdkLogger logger)
        {
            logger?.WriteLog(LogLevel.Api, "WebAPI Access end");
        }

        #endregion

        #region - FeliCa API -

        /// <summary>
        /// FelicaAPIアクセスの開始ログを記録します。
        /// </summary>
        public static void TraceBeginFelicaApi(this IMitSdkLogger logger)
        {
            logger?.WriteLog(LogLevel.Api, "FeliCa Access start");
        }

        /// <summary>
        /// FelicaAPIアクセスの終了ログを記録します。
        /// </summary>
        public static void TraceEndFelicaApi(this IMitSdkLogger logger)
        {
            logger?.WriteLog(LogLevel.Api, "FeliCa Access end");
        }

        /// <summary>
        /// API呼出しの前の情報ログを記録します。
        /// </summary>
        /// <param name="apiName">API名</param>
        /// <param name="parametersDescription">引数または説明文</param>
        public static void WillCallFelicaApi(this IMitSdkLogger logger, string apiName, string parametersDescription)
        {
            // A null argument concatenates as an empty string. For example, ("Open", null) gives
            // "Open parameters()". This overload builds the string before any level check.
            string description = apiName + " parameters(" + parametersDescription + ")";
            logger?.WriteLog(LogLevel.Debug, description);
        }

        /// <summary>
        /// API呼出しの前の情報ログを記録します。
        /// </summary>
        /// <param name="apiName">API名</param>
        /// <param name="parameters">引数列挙</param>
        public static void WillCallFelicaApi(this IMitSdkLogger logger, string apiName, params object[] parameters)
        {
            // Comparing against true covers both cases at once: a null logger yields null, and a
            // disabled level yields false.
            if (logger?.CanWriteLog(LogLevel.Debug) != true)
            {
                return;
            }

            // A null array gives empty parentheses, and null elements become empty entries. For
            // example, (1, null, "a") joins as "1, , a".
            var parametersDescription = parameters == null ? null : string.Join(", ", parameters.Select(x => x?.ToString()));
            string description = apiName + " parameters(" + parametersDescription + ")";
            logger?.WriteLog(LogLevel.Debug, description);
        }

        /// <summary>
        /// API呼出しの後の戻り値ログを記録します。
        /// </summary>
        /// <param name="apiName">API名</param>
        /// <param name="returnedObject">オブジェクト</param>
        public static void DidCallFelicaApi(this IMitSdkLogger logger, string apiName, object returnedObject)
        {
            if (logger?.CanWriteLog(LogLevel.Debug) != true)
            {
                return;
            }

            // The JSON is indented, and reference loops are ignored so cyclic object graphs do not
            // throw. A null returnedObject serializes as the text "null".
            var parameter = Newtonsoft.Json.JsonConvert.SerializeObject(returnedObject, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings { ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore });
            string description = apiName + " returns " + parameter;

            logger?.WriteLog(LogLevel.Debug, description);
        }

        #endregion
    }
}
