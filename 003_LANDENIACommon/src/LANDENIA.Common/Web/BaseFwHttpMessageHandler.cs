/*
 * Sits between an HttpClient and a platform HttpClientHandler as a delegating handler. Each
 * outgoing request must use https. It receives the configured default headers, is logged with its
 * body, and is passed to the inner handler. The response is then logged with its body before it is
 * returned. Handler exposes the instance itself, so a client can be built directly over it.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using LANDENIA.Common.Logging;

namespace LANDENIA.Common.Web {
    /// <summary>
    /// HTTP通信Httpメッセージハンドラ
    ///
    /// HTTPヘッダ:
    ///     HttpHeadersCollectionは以下の制限がかかる
    ///     - UserAgent
    ///     - Accept
    ///     - Cookie
    ///     - Set-Cookie
    ///
    ///     コレクションに入れる値の制限は次
    ///     - HttpResponseHeadersに入れるものはネットワーク転送中に改変され得る
    ///     - HttpRequestHeadersに入れるものはリクエスト送信前のソフトウェア(コードや、DelegatingHandler)によって改変され得る
    /// </summary>
    public abstract class BaseFwHttpMessageHandler : DelegatingHandler, IHttpMessageHandler {
        // DIロガー
        private readonly ILogger _logger;



        /// <summary>
        /// デフォルトリクエストヘッダ
        /// </summary>
        public System.Collections.Generic.IEnumerable<(string Key, string Value)> DefaultHeaders { get; set; }



        /// <summary>
        /// ビルドする
        /// </summary>
        /// <param name="logger">ロガー</param>
        public BaseFwHttpMessageHandler(ILogger logger) {
            _logger = logger;
            // The inner handler decompresses gzip and deflate responses, so bodies are already
            // decoded when they are logged and returned. With UseCookies set to false, no cookie
            // container stores Set-Cookie values between requests.
            InnerHandler = new HttpClientHandler {
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
                UseCookies = false, // cookie使わない
            };
        }

        /// <summary>
        /// リクエストメッセージを送信する
        /// </summary>
        /// <param name="requestMessage">要求HTTPメッセージ</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <returns>応答HTTPメッセージ</returns>
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage requestMessage, CancellationToken cancellationToken) {
            // Uri.Scheme is lowercase, so every scheme except https throws here, including http.
            // The check runs before headers are added and before anything is logged or sent.
            if (requestMessage.RequestUri.Scheme != "https") {
                throw new ArgumentException("要求Uriのスキーマはhttpsでなければなりません。");
            }

            //デフォルトヘッダをリクエストメッセージに登録する(既に登録されていたら無視する)
            IHttpMessageHandler.AddHeadersToRequestMessage(requestMessage, DefaultHeaders);

            // リクエストメッセージをログに出力
            await LogRequestMessage(requestMessage);

            // リクエスト送信
            HttpResponseMessage response = await base.SendAsync(requestMessage, cancellationToken);

            // レスポンスメッセージをログに出力
            await LogResponseMessage(response);

            // ReadAsStringAsync buffered the content during logging, so the caller can still read
            // the body again.
            return response;
        }

        /// <summary>
        /// リクエストメッセージをログに出力する
        /// </summary>
        /// <param name="requestMessage">リクエストメッセージ</param>
        private async Task LogRequestMessage(HttpRequestMessage requestMessage) {

            // Only a missing body is logged as "not set.". An empty request body is logged as
            // empty text, unlike the response side, which also replaces whitespace-only bodies.
            string requestBody = await (requestMessage.Content?.ReadAsStringAsync() ?? Task.FromResult("not set."));
            // DateTime.Now is the device's local time, formatted by the current culture when it is
            // joined into the message.
            string requestLogMessage = string.Join(Environment.NewLine,
                "request url:", requestMessage.RequestUri,
                "request date:", DateTime.Now,
                "request header:", requestMessage.Headers.ToString() + requestMessage.Content?.Headers.ToString(),
                "request body:", requestBody);

            // GetType().FullName names the concrete subclass, so each log entry shows which
            // derived handler sent the request.
            _logger.WebAPIRequestLog(GetType().FullName, requestLogMessage, nameof(LogRequestMessage));
        }
        /// <summary>
        /// レスポンスメッセージをログに出力する
        /// </summary>
        /// <param name="responseMessage">レスポンスメッセージ</param>
        private async Task LogResponseMessage(HttpResponseMessage responseMessage) {

            string responseBody = await responseMessage.Content.ReadAsStringAsync();
            if (string.IsNullOrWhiteSpace(responseBody)) {
                responseBody = "not set.";
            }
            // The status is cast to int, so the log shows, for example, 404 rather than the enum
            // name.
            string responseLogMessage = string.Join(Environment.NewLine,
                "response status code:", (int)responseMessage.StatusCode,
                "response reason phrase:", responseMessage.ReasonPhrase,
                "response header:", responseMessage.Headers.ToString() + responseMessage.Content.Headers.ToString(),
                "response body:", responseBody);

            _logger.WebAPIResponseLog(GetType().FullName, responseLogMessage, nameof(LogResponseMessage));
        }

        #region IHttpMessageHandler
        /// <summary>
        /// このインスタンスが起動されたときに
        /// HttpClientにバインドされるハンドラ
        /// </summary>
        public HttpMessageHandler Handler => this;
        #endregion
    }
}
