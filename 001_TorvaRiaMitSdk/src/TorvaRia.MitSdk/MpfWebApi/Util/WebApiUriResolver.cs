/*
 * Builds request URIs from fixed segments given at construction plus a per-call category and API
 * name. ResolveRequestUri produces the category-style API paths. ResolveIssueNewCardRequestUri
 * joins a relative URL onto DummyServerUrl when that is non-empty, and otherwise onto BaseUrl.
 */
using System;

namespace TorvaRia.MitSdk.MpfWebApi.Util
{
    internal class WebApiUriResolver
    {
        public string BaseUrl { get; }
        public string DummyServerUrl { get; }
        public string SitePath { get; }
        public string PlatformType { get; }
        public string Seid { get; }
        public string SdkVersion { get; }
        public string OsVersion { get; }

        public WebApiUriResolver(string baseUrl, string sitePath, string platformType, string seid, string sdkVersion, string osVersion, string dummyServerUrl = null)
        {
            BaseUrl = baseUrl;
            SitePath = sitePath;
            PlatformType = platformType;
            Seid = seid;
            SdkVersion = sdkVersion;
            OsVersion = osVersion;
            DummyServerUrl = dummyServerUrl;
        }

        public Uri ResolveRequestUri(string largeCategory, string smallCategory, string apiName, string customSitePath = null)
        {
            var sitePath = customSitePath ?? SitePath;
            
            var path = $"/{sitePath}/{largeCategory}/{smallCategory}/{PlatformType}/{Seid}/{SdkVersion}/{OsVersion}/{apiName}";
            // Because the path begins with a slash, any path part of BaseUrl is replaced, and only
            // its scheme, host and port remain.
            return new Uri(new Uri(BaseUrl), path);
        }

        public Uri ResolveIssueNewCardRequestUri(string relativeUrl)
        {
            // Trimming both sides leaves exactly one slash at the join, even when the base ends in
            // / and the relative URL starts with /.
            return new Uri($"{(string.IsNullOrEmpty(DummyServerUrl) ? BaseUrl : DummyServerUrl).TrimEnd('/')}/{relativeUrl.TrimStart('/')}");
        }


        internal static class AvailableSitePathes
        {
            public static String iOS = "frni";
            public static String Android = "frna";
        }

        internal static class AvailablePlatformTypes
        {
            public static String iOS = "05";
            public static String Android = "02";
        }
    }
}
