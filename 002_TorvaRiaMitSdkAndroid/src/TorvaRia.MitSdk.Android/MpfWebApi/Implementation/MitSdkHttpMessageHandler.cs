/*
 * HTTP handler for the SDK's web API calls. It decompresses gzip and deflate responses and uses
 * the JVM's configured HTTP proxy when one is set. It checks server certificates with
 * ServerCertificateValidator under the pinning setting and logs each request URI at debug level
 * before sending.
 */
using TorvaRia.MitSdk.MpfWebApi.Interfaces;
using TorvaRia.MitSdk.MpfWebApi.Util;
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk.Android.MpfWebApi.Implementation;

using TorvaRia.MitSdk.Clients.Setting;
using Java.Lang;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

internal class MitSdkHttpMessageHandler : HttpClientHandler
{
    private readonly ILogger _logger;
    private readonly ServerCertificateValidator _validator;

    public MitSdkHttpMessageHandler(ILogger logger, CertificatePinningSetting certificatePinningSetting)
    {
        _logger = logger;

        AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
        var proxyHost = JavaSystem.GetProperty("http.proxyHost");
        var proxyPort = JavaSystem.GetProperty("http.proxyPort");
        if (!string.IsNullOrEmpty(proxyHost))
        {
            // A trailing slash would break the host:port form; for example, "proxyhost/" with
            // "8080" becomes "proxyhost:8080".
            proxyHost = proxyHost.TrimEnd('/');
        }
        // A proxy is set only when both host and port are present; otherwise the handler keeps its
        // defaults. The true argument makes WebProxy bypass the proxy for local addresses.
        if (!string.IsNullOrEmpty(proxyHost) && !string.IsNullOrEmpty(proxyPort))
        {
            Proxy = new WebProxy($"{proxyHost}:{proxyPort}", true);
            UseProxy = true;
        }

        _validator = new ServerCertificateValidator(logger, certificatePinningSetting);
        ServerCertificateCustomValidationCallback = _validator.Validate;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        _logger.Debug("WebAPI", "Try SendTo:" + request.RequestUri);

        return await base.SendAsync(request, cancellationToken);
    }
}
