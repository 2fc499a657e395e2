/*
 * One shared read-only TimeSpan, fixed once the class is initialized.
 */
using System;

namespace TorvaRia.MitSdk
{
    internal static class NetStandardConfigConstants
    {
        /// <summary>
        /// Webapi リクエストタイムアウト（70秒）
        /// </summary>
        public static readonly TimeSpan WebApiRequestTimeout = TimeSpan.FromSeconds(70.0);
    }
    
}
