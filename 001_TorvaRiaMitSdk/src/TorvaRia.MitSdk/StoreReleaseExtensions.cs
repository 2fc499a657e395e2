using System.Collections.Generic;
using TorvaRia.MitSdk.Logging;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// <see cref="StoreRelease"/> の拡張メソッドです。
    /// </summary>
    internal static class StoreReleaseExtensions
    {
        /// <summary>
        /// リリースモードで出力するログレベル（エラーと警告のみ）を返します。
        /// </summary>
        /// <param name="storeRelease">リリースモード</param>
        /// <returns>出力対象のログレベル</returns>
        public static IEnumerable<LogLevel> LogLevels(this StoreRelease storeRelease)
        {
            // Always returns Error and Warning whatever storeRelease holds. The argument only
            // makes this callable as an extension.
            return new[] { LogLevel.Error, LogLevel.Warning };
        }
    }
}
