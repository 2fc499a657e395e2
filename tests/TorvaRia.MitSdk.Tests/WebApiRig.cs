/*
 * Serves at once as HTTP handler, handler factory, user-agent source, session ID generator and
 * refresh-token sink for a real WebAPI. Tests can therefore see each request it sends and choose
 * each reply.
 */
using System.Net;
using System.Security.Cryptography;
using System.Text;
using TorvaRia.MitSdk.MpfWebApi.Client;
using TorvaRia.MitSdk.MpfWebApi.Interfaces;
using TorvaRia.MitSdk.MpfWebApi.Platform;
using TorvaRia.MitSdk.MpfWebApi.Util;

namespace TorvaRia.MitSdk.Tests;

/// <summary>
/// A WebAPI wired as 002's Factory wires it, over an in-test HTTP handler that records each request and answers from <see cref="Answer"/>.
/// </summary>
internal sealed class WebApiRig : HttpMessageHandler, IHttpMessageHandlerFactory, IUserAgentGenerator, ISessionIDGenerator, WebAPI.IUpdateRefreshToken
{
    public const string BaseUrl = "http://127.0.0.1:5000";
    public const string Uuid = "8f0c2a52-6a3c-4d61-9a55-0a4e7c1f2b3d";

    public RSA Key { get; } = RSA.Create(2048);
    public List<(HttpRequestMessage Request, string Body)> Requests { get; } = new();
    public List<string> SavedTokens { get; } = new();
    /// <summary>
    /// Called with the 1-based number of the request; by default every request gets result code
    /// 0000.
    /// </summary>
    public Func<int, HttpResponseMessage> Answer { get; set; } = _ => Reply("0000");
    public WebAPI Api { get; }

    public WebApiRig(string? dummyServerUrl = null, EndpointTable? table = null)
    {
        var resolver = new WebApiUriResolver(BaseUrl, WebApiUriResolver.AvailableSitePathes.Android,
            WebApiUriResolver.AvailablePlatformTypes.Android, "SEID01", "2.0.4", "14", dummyServerUrl);
        // The rig itself fills several constructor slots through the interfaces it implements;
        // XMpfHeader is set to the fixed Uuid.
        Api = new WebAPI(RuntimePlatform.Android, () => Task.FromResult(resolver), this, new JwsEncoder(Key.ExportRSAPrivateKey(), "MP1504000001TEST"),
            null, null, this, null, this, table ?? EndpointTable.DefaultTable()) { XMpfHeader = Uuid, UpdateRefreshToken = this };
    }

    /// <summary>
    /// Reply("3300") yields resultCode 3300 and messageID M3300; the payload is spliced in as raw
    /// JSON, so it must already be valid.
    /// </summary>
    public static HttpResponseMessage Reply(string resultCode, string payload = "{}") => new(HttpStatusCode.OK)
    {
        Content = new StringContent($"{{\"header\":{{\"resultCode\":\"{resultCode}\",\"messageID\":\"M{resultCode}\",\"message\":\"m\"}},\"payload\":{payload}}}")
    };

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // The body is read and stored alongside the request; a request without content records an
        // empty string.
        var body = request.Content == null ? "" : await request.Content.ReadAsStringAsync(cancellationToken);
        Requests.Add((request, body));
        // The count is taken after the add, so the first request is answered with Answer(1).
        return Answer(Requests.Count);
    }

    HttpMessageHandler IHttpMessageHandlerFactory.Create() => this;
    /// <summary>
    /// The session ID is the X-MPF header value prefixed with session:.
    /// </summary>
    string ISessionIDGenerator.GenerateSessionID(string xMpfHeader) => "session:" + xMpfHeader;
    /// <summary>
    /// Each refresh token WebAPI saves is kept in order for asserts.
    /// </summary>
    void WebAPI.IUpdateRefreshToken.SaveToken(string token) => SavedTokens.Add(token);
    public string OSName => "Android";
    public string ModelName => "Pixel7";
    public string SdkBuildVersion => "2.0.4";
    public string OSVersion => "14";
    public string AppVersion => "1.2.3";
    public string DeviceTrackingUuid => Uuid;
    public string GenerateUserAgent() => this.GenerateDefaultUserAgent();
}
