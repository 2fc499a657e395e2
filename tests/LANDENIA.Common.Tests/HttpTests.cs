/*
 * Sends requests through the app's client and handler, checking through a recording inner handler
 * that plain http is refused before anything is sent, and that default headers, per-call headers
 * and the form body all reach the outgoing request.
 */
using System.Net;
using LANDENIA.Common.Config;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Web;
using Xunit;

namespace LANDENIA.Common.Tests;

public class HttpTests
{
    /// <summary>The app's handler with the network replaced by a recorder.</summary>
    private class RecordingHandler : BaseFwHttpMessageHandler
    {
        public HttpRequestMessage Request;
        public string Body;

        /// <summary>
        /// The recorder becomes the inner handler, so it sees the request only after the base
        /// handler has worked on it.
        /// </summary>
        public RecordingHandler(ILogger logger) : base(logger) => InnerHandler = new Network(this);

        private class Network(RecordingHandler owner) : HttpMessageHandler
        {
            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                owner.Request = request;
                // The body is read to a string here, during the send, so the test can compare it
                // after the call returns.
                owner.Body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
                return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("{}") };
            }
        }
    }

    /// <summary>
    /// Adds nothing, so the test runs BaseFwHttpClient's own behaviour.
    /// </summary>
    private class Client(IHttpMessageHandler handler, IPropertyManager property) : BaseFwHttpClient(handler, property);

    [Fact]
    public async Task Handler_RefusesHttp_AndAddsDefaultHeaders()
    {
        var handler = new RecordingHandler(TestHost.Get<ILogger>())
        {
            DefaultHeaders = new[] { ("User-Agent", "LANDENIA/1.0 (Android; test)"), ("X-Landenia-Header", "uuid-1"), ("Accept-Language", "ja") },
        };
        IHttpClient client = new Client(handler, TestHost.Get<IPropertyManager>());

        await Assert.ThrowsAsync<ArgumentException>(() => client.GetAsync(new Uri("http://localhost/api")));
        // Null shows the refusal happened before the request reached the recorder.
        Assert.Null(handler.Request);

        var response = await client.PostFormAsync(new Uri("https://localhost/api/token"), new[] { ("grant_type", "refresh_token") },
            additionalHeaders: new[] { ("Authorization", "Basic eA==") });

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("LANDENIA/1.0 (Android; test)", handler.Request.Headers.UserAgent.ToString());
        Assert.Equal("uuid-1", handler.Request.Headers.GetValues("X-Landenia-Header").Single());
        Assert.Equal("ja", handler.Request.Headers.AcceptLanguage.ToString());
        Assert.Equal("Basic eA==", handler.Request.Headers.Authorization.ToString());
        // Form fields are sent URL-encoded as the body.
        Assert.Equal("grant_type=refresh_token", handler.Body);
    }
}
