/*
 * Creates a new MitSdkHttpMessageHandler on each Create call. Every handler shares the logger and
 * certificate pinning setting given to the factory's primary constructor.
 */
using TorvaRia.MitSdk.Clients.Setting;
using TorvaRia.MitSdk.MpfWebApi.Interfaces;
using System.Net.Http;

namespace TorvaRia.MitSdk.Android.MpfWebApi.Implementation;

internal class AndroidHttpMessageHandlerFactory(ILogger logger, CertificatePinningSetting certificatePinningSetting) : IHttpMessageHandlerFactory
{

    private readonly ILogger _logger = logger;

    private readonly CertificatePinningSetting _certificatePinningSetting = certificatePinningSetting;

    public HttpMessageHandler Create()
    {
        return new MitSdkHttpMessageHandler(_logger, _certificatePinningSetting);
    }
}
