/*
 * Checks update-push-ID parameters in a fixed order and returns the first problem as an exception
 * object without throwing it, so the caller decides whether to throw; null means every check
 * passed.
 */
using System;

namespace TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil
{
    internal static class SKCMSB01Util
    {
        /// <summary>
        /// プッシュ通知ID更新のパラメータを検証する。正しければ null を返す。
        /// </summary>
        public static Exception ValidateParameters(UpdatePnsIdParameters parameters)
        {
            if (parameters == null) { return new ArgumentNullException(nameof(parameters)); }
            if (parameters.CardList == null) { return new ArgumentNullException(nameof(parameters.CardList)); }
            // An empty identifier is reported the same way as a null one, and nameof yields only
            // the last member name, so the reported parameter name is MitCardIdentifier.
            if (string.IsNullOrEmpty(parameters.CardList.MitCardIdentifier)) { return new ArgumentNullException(nameof(parameters.CardList.MitCardIdentifier)); }
            if (parameters.DeviceInfo == null) { return new ArgumentNullException(nameof(parameters.DeviceInfo)); }
            if (string.IsNullOrEmpty(parameters.DeviceInfo.Pnsid)) { return new ArgumentNullException(nameof(parameters.DeviceInfo.Pnsid)); }
            return null;
        }
    }
}
