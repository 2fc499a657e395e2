/*
 * Turns the URI query of an Android launch intent into a startup item holding its TYPE and PARAM
 * values, returning null when the intent has no usable query.
 */
using Android.Content;
using System;
using TorvaRia.MitSdk.Android.Logging;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.Util;

namespace TorvaRia.MitSdk.Android
{
    using System.Collections.Generic;
    public static class LaunchHelper
    {
        /// <summary>
        /// Every exception from the implementation, including the ArgumentNullException for a null
        /// intent, is rethrown as MitSdkUnhandledException with the original as inner exception.
        /// </summary>
        public static StartupParameters.StartupInfoItem ExtractLaunchOptionsAndroid(global::Android.Content.Intent intent)
        {
            try
            {
                return ExtractLaunchOptionsAndroid_Impl(intent);
            }
            catch (Exception e)
            {
                throw new MitSdkUnhandledException(e.Message, e);
            }
        }

        internal static StartupParameters.StartupInfoItem ExtractLaunchOptionsAndroid_Impl(global::Android.Content.Intent intent)
        {
            if (intent == null)
            {
                throw new ArgumentNullException(nameof(intent));
            }

            // An intent with no data URI or an empty query string yields null, not an error.
            var query = intent.Data?.Query;
            if (string.IsNullOrEmpty(query))
            {
                return null;
            }

            Dictionary<string, string> parameter = TextUtil.ExtractQuery(query);
            // Both keys must be present; a query with TYPE but no PARAM returns null rather than a
            // partial item.
            if (parameter.TryGetValue("TYPE", out string type) && parameter.TryGetValue("PARAM", out string param))
            {
                return new StartupParameters.StartupInfoItem { Type = type, Param = param };
            }
            else
            {
                return null;
            }
        }
    }
}
