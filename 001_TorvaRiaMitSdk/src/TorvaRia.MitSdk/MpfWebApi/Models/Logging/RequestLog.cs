/*
 * Two internal value types that carry one HTTP exchange for logging. One holds the request's URI,
 * time, headers and body; the other holds the response's status, reason, headers and body. Headers
 * are kept as text.
 */
using System;

namespace TorvaRia.MitSdk.MpfWebApi.Models.Logging
{
    internal struct RequestLog
    {
        public Uri RequestUri { get; set; }

        public DateTime RequestDateTime { get; set; }

        public string RequestHeaders { get; set; }

        public string RequestBody { get; set; }

    }

    internal struct ResponseLog
    {
        public int StatusCode { get; set; }

        public string ReasonPhrase { get; set; }

        public string ResponseHeaders { get; set; }

        public string ResponseBody { get; set; }

    }
}
