/*
 * These tests exercise the SDK's WebAPI through WebApiRig. The rig records every request with its
 * body and answers through rig.Answer, whose argument counts calls from 1. Bodies are checked as
 * RS256 JWS signed with the rig's key. Between them the tests cover URL building from the endpoint
 * table, headers and token handling after login, the mapping from result codes to exceptions,
 * retries of the SSS result check, the optimist value carried from response to request, and
 * conditional GETs.
 */
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQCI;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAEN;
using TorvaRia.MitSdk.MpfWebApi.API.NAKALG;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHTK;
using TorvaRia.MitSdk.MpfWebApi.API.NATEST;
using TorvaRia.MitSdk.MpfWebApi.Client;
using TorvaRia.MitSdk.MpfWebApi.Util;

namespace TorvaRia.MitSdk.Tests;

public class WebApiTests
{
    private const string Idm = "0123456789ABCDEF";

    /// <summary>
    /// A minimal signed request, used as a follow-up call to see what a later request carries.
    /// </summary>
    private static GetPassMenuInfoRequest MenuRequest()
    {
        var request = new GetPassMenuInfoRequest();
        request.Header.BusinessType = "00";
        request.AddCard(Idm, "CID" + Idm);
        return request;
    }

    /// <summary>Payload JSON of a JWS body, after checking its RS256 signature with the key pair's public key.</summary>
    private static JObject VerifiedPayload(RSA publicKey, string jws)
    {
        // A compact JWS is header.payload.signature; the signature covers the first two parts
        // joined by a dot, with SHA-256 and PKCS#1 padding.
        var parts = jws.Split('.');
        Assert.Equal(3, parts.Length);
        Assert.True(publicKey.VerifyData(Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]), Base64UrlEncoder.DecodeBytes(parts[2]),
            HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1), "JWS signature does not verify");
        Assert.Equal("MP1504000001TEST", (string?)JObject.Parse(Base64UrlEncoder.Decode(parts[0]))["kid"]);
        // The payload's userpayload field is itself a JSON string, so it is parsed a second time.
        return JObject.Parse((string)JObject.Parse(Base64UrlEncoder.Decode(parts[1]))["userpayload"]!);
    }

    [Fact]
    public async Task Login_PostsSignedRequestToResolvedUri_KeepsTokensAndSendsAccessTokenAfterwards()
    {
        var rig = new WebApiRig();
        // Only the first call returns login tokens; every later call gets a bare success reply.
        rig.Answer = n => n == 1
            ? WebApiRig.Reply("0000", "{\"authentication\":{\"login\":{\"groupUserNumber\":7,\"accessToken\":\"AT1\",\"refreshToken\":\"RT1\"}}}")
            : WebApiRig.Reply("0000");
        var login = new LoginRequest();
        login.Header.BusinessType = "80";
        login.AddCard(Idm);
        login.SetLinkauthentication("code", "nonce", "verifier");

        var response = await rig.Api.LoginAsync(login);
        await rig.Api.GetPassMenuInfoAsync(MenuRequest());

        Assert.Equal(7, response.Result.GroupUserNumber);
        var (request, body) = rig.Requests[0];
        Assert.Equal(HttpMethod.Post, request.Method);
        // The path's two-letter groups come from the API id: NAKALG gives ka/lg under the default
        // site path frna.
        Assert.Equal($"{WebApiRig.BaseUrl}/frna/ka/lg/02/SEID01/2.0.4/14/login", request.RequestUri!.ToString());
        Assert.Equal($"Android/Pixel7 (Ver 2.0.4; 14; 1.2.3) {WebApiRig.Uuid}", string.Join(" ", request.Headers.GetValues("User-Agent")));
        Assert.Equal(WebApiRig.Uuid, request.Headers.GetValues("X-MPF").Single());
        // Login carries no Authorization header because no access token exists yet.
        Assert.Null(request.Headers.Authorization);
        var json = VerifiedPayload(rig.Key, body);
        Assert.Equal(("NAKALG01", "80", "session:" + WebApiRig.Uuid, Idm),
            ((string?)json["header"]!["apiID"], (string?)json["header"]!["businessType"], (string?)json["header"]!["session"], (string?)json["payload"]!["card"]![0]!["idm"]));
        // Both tokens are kept on the client, and the refresh token is saved exactly once.
        Assert.Equal(("AT1", "RT1", "RT1"), (rig.Api.AccessToken, rig.Api.RefreshToken, rig.SavedTokens.Single()));
        // The second request carries the login's access token as a bearer token.
        Assert.Equal("Bearer AT1", rig.Requests[1].Request.Headers.Authorization!.ToString());
    }

    /// <summary>
    /// KAEN01 uses the custom site path frlca set in the test; NATEST01 appends its relative URL to
    /// the base URL, or to the dummy server URL when one is given.
    /// </summary>
    public static TheoryData<string, string?, string> UriCases => new()
    {
        { "KAEN01", null, $"{WebApiRig.BaseUrl}/frlca/ka/en/02/SEID01/2.0.4/14/registUserInfoTempProcess" },
        { "KHTK01", null, $"{WebApiRig.BaseUrl}/frna/kh/tk/02/SEID01/2.0.4/14/getPassMenuInfo" },
        { "NATEST01", null, $"{WebApiRig.BaseUrl}/{WebAPI.IssueNewCardRelativeUrl}" },
        { "NATEST01", "http://127.0.0.1:6000/dummy/", $"http://127.0.0.1:6000/dummy/{WebAPI.IssueNewCardRelativeUrl}" },
    };

    [Theory, MemberData(nameof(UriCases))]
    public async Task Request_GoesToSitePath_CustomSitePath_OrDummyServer(string api, string? dummyServerUrl, string expected)
    {
        var table = EndpointTable.DefaultTable();
        // Only KAEN01 gets a custom site path; the other APIs keep the table's defaults.
        table.KAEN01.CustomSitePath = "frlca";
        var rig = new WebApiRig(dummyServerUrl, table);

        switch (api)
        {
            case "KAEN01":
                var temp = new RegistUserInfoTempProcessRequest();
                temp.AddCard_21("a@example.com");
                await rig.Api.RegistUserInfoTempProcessAsync(temp);
                break;
            case "KHTK01":
                await rig.Api.GetPassMenuInfoAsync(MenuRequest());
                break;
            default:
                var issue = new IssueNewCardRequest();
                issue.SetPayload("1234", "otp", "01");
                await rig.Api.IssueNewCardAsync(issue);
                break;
        }

        Assert.Equal(expected, rig.Requests.Single().Request.RequestUri!.ToString());
        var header = VerifiedPayload(rig.Key, rig.Requests.Single().Body)["header"]!;
        // EndsWith because the apiID header carries a prefix before the short id, as in NAKALG01.
        Assert.EndsWith(api, (string?)header["apiID"]);
        Assert.NotNull((string?)header["businessType"]);
    }

    /// <summary>
    /// 0000 and 1100 succeed; 2101 is a business error; 3303, 3304, 9204 and HTTP 503 mean
    /// unavailable; an OK reply without a header is a system error; and HTTP 500 surfaces as
    /// HttpRequestException.
    /// </summary>
    public static TheoryData<HttpStatusCode, string, Type?> ResultCases => new()
    {
        { HttpStatusCode.OK, "0000", null },
        { HttpStatusCode.OK, "1100", null },
        { HttpStatusCode.OK, "2101", typeof(ServerBusinessException) },
        { HttpStatusCode.OK, "3303", typeof(ServerUnavailableException) },
        { HttpStatusCode.OK, "3304", typeof(ServerUnavailableException) },
        { HttpStatusCode.OK, "9204", typeof(ServerUnavailableException) },
        { HttpStatusCode.OK, "", typeof(ServerSystemException) },
        { HttpStatusCode.ServiceUnavailable, "", typeof(ServerUnavailableException) },
        { HttpStatusCode.InternalServerError, "", typeof(HttpRequestException) },
    };

    [Theory, MemberData(nameof(ResultCases))]
    public async Task ResultCode_BecomesSdkException(HttpStatusCode status, string resultCode, Type? expected)
    {
        var rig = new WebApiRig();
        rig.Answer = _ => status != HttpStatusCode.OK ? new HttpResponseMessage(status)
            : resultCode == "" ? new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("{\"payload\":{}}") }
            : WebApiRig.Reply(resultCode);

        var ex = await Record.ExceptionAsync(() => rig.Api.GetPassMenuInfoAsync(MenuRequest()));

        Assert.Equal(expected, ex?.GetType());
        var (code, detail) = ex switch
        {
            ServerBusinessException b => (b.ResultCode, b.ResultDetailCode),
            ServerUnavailableException u => (u.ResultCode, u.ResultDetailCode),
            _ => (null, null),
        };
        // Only exceptions raised from a reply's header carry codes: the result code, and a detail
        // code of "M" plus that code.
        if (ex is ServerBusinessException || (ex is ServerUnavailableException && status == HttpStatusCode.OK))
        {
            Assert.Equal((resultCode, "M" + resultCode), (code, detail));
        }
        else
        {
            // System errors and HTTP-level failures have no result code.
            Assert.Null(code);
        }
    }

    [Theory]
    [InlineData(3, 3, null)]
    [InlineData(1, 2, typeof(ServerBusinessException))]
    public async Task CheckSSS_RetriesWhile9800(int retryCount, int expectedCalls, Type? expected)
    {
        var rig = new WebApiRig();
        // The first two calls reply 9800, and the third call succeeds with a card list.
        rig.Answer = n => n < 3 ? WebApiRig.Reply("9800") : WebApiRig.Reply("0000", "{\"cardList\":[{\"idm\":\"X\",\"cid\":\"Y\"}]}");
        var request = new CheckSSSResultProcessRequest();
        request.AddCard(Idm, "CID", 1);

        var ex = await Record.ExceptionAsync(() => rig.Api.CheckSSSResultProcessWithRetryAsync(request, retryCount, TimeSpan.FromMilliseconds(1)));

        Assert.Equal(expected, ex?.GetType());
        Assert.Equal(expectedCalls, rig.Requests.Count);
    }

    [Fact]
    public async Task Optimist_FromCardInfo_IsSentForListedServiceAndUpdatedFromResponse()
    {
        var rig = new WebApiRig();
        // Call 1 returns OPT1 inside the card's concurrencyControlInfo, and call 2 returns OPT2 in
        // the response header.
        rig.Answer = n => n switch
        {
            1 => WebApiRig.Reply("0000", $"{{\"cardList\":[{{\"idm\":\"{Idm}\",\"cid\":\"C\",\"concurrencyControlInfo\":{{\"optimist\":\"OPT1\"}}}}]}}"),
            2 => new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("{\"header\":{\"resultCode\":\"0000\",\"optimist\":\"OPT2\"},\"payload\":{}}") },
            _ => WebApiRig.Reply("0000"),
        };
        var cardInfo = new GetSuicaCardInfoRequest();
        cardInfo.Header.BusinessType = "01";
        cardInfo.AddCard(Idm, "C");

        await rig.Api.GetSuicaCardInfoAsync(cardInfo);
        await rig.Api.GetPassMenuInfoAsync(MenuRequest());
        await rig.Api.GetPassMenuInfoAsync(MenuRequest());

        // The first request has no optimist, the second sends OPT1 taken from the card info, and
        // the third sends OPT2 from the previous response's header.
        Assert.Equal(new string?[] { null, "OPT1", "OPT2" },
            rig.Requests.Select(r => (string?)VerifiedPayload(rig.Key, r.Body)["header"]!["optimist"]).ToArray());
    }

    [Fact]
    public async Task GetAsync_SendsIfModifiedSince_AndReturns304AsIs()
    {
        var rig = new WebApiRig();
        rig.Answer = _ => new HttpResponseMessage(HttpStatusCode.NotModified);
        var since = new DateTimeOffset(2026, 1, 2, 3, 4, 5, TimeSpan.Zero);

        // Extra header pairs are added to the request as given.
        var response = await rig.Api.GetAsync(new Uri("http://127.0.0.1:5000/notice.json"), since, new[] { ("X-Test", "1") });

        // A 304 is returned to the caller as a response, not thrown.
        Assert.Equal(HttpStatusCode.NotModified, response!.StatusCode);
        var request = rig.Requests.Single().Request;
        Assert.Equal((HttpMethod.Get, since, "1"), (request.Method, request.Headers.IfModifiedSince, request.Headers.GetValues("X-Test").Single()));
    }
}
