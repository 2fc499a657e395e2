/*
 * Wraps one HttpClient built over the handler exposed by IHttpMessageHandler. Each GET or POST
 * helper builds a new request message, adds the caller's headers, attaches a body where needed,
 * and sends it with the caller's cancellation token. The timeout is set at construction from a
 * configured number of seconds. The request message and its content are disposed when a method
 * returns. The response goes back to the caller undisposed, so the caller owns it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using LANDENIA.Common.Config;

namespace LANDENIA.Common.Web {
    /// <summary>
    /// HTTP通信サービス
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
    public abstract class BaseFwHttpClient : IHttpClient {
        // AppMasterInfo.HttpClientRequestTimeoutSec
        private const string HTTP_CLIENT_REQUEST_TIMEOUT_SEC = "AppMasterInfo.HttpClientRequestTimeoutSec";



        // クライアント
        private readonly HttpClient _httpClient;



        /// <summary>
        /// リクエストタイムアウト間隔
        /// </summary>
        public TimeSpan RequestTimeout {
            get { return _httpClient.Timeout; }
            // HttpClient throws InvalidOperationException if Timeout is changed after this
            // instance has started sending a request.
            set { _httpClient.Timeout = value; }
        }



        /// <summary>
        /// ビルドする
        /// </summary>
        /// <param name="handler">ベースハンドラ</param>
        /// <param name="propertyManager">プロパティ管理マネージャ</param>
        public BaseFwHttpClient(IHttpMessageHandler handler, IPropertyManager propertyManager) {
            // The configured value is read as whole seconds: a value of 30 gives a 30-second
            // timeout to every request sent by this client.
            _httpClient = new HttpClient(handler.Handler) {
                Timeout = TimeSpan.FromSeconds(propertyManager.Get<int>(HTTP_CLIENT_REQUEST_TIMEOUT_SEC)),
            };
        }



        /// <summary>
        /// 現在通信中のHTTPリクエストをすべて中止し、データ抽出を終了する
        /// </summary>
        public void CancelAllRequest() {
            // Cancels every request in flight on this HttpClient, whichever helper started it. The
            // awaiting calls then end with a cancellation exception.
            _httpClient.CancelPendingRequests();
        }

        /// <summary>
        /// Getリクエストを送信する
        /// </summary>
        /// <param name="requestUri">送信先URL</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <param name="ifModifiedSince">リクエストヘッダIfModifiedSince</param>
        /// <param name="headers">リクエストヘッダ</param>
        /// <returns>Httpレスポンスメッセージ</returns>
        public async Task<HttpResponseMessage> GetAsync(
            Uri requestUri,
            CancellationToken cancellationToken = default,
            DateTimeOffset? ifModifiedSince = null,
            IEnumerable<(string Key, string Value)> headers = null
        ) {

            // リクエストメッセージビルド
            using HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
            // The caller's headers go onto this request only. A malformed header makes
            // HttpHeaders.Add throw before anything is sent.
            IHttpMessageHandler.AddHeadersToRequestMessage(requestMessage, headers);

            if (ifModifiedSince != null) {
                // If-Modified-Since is set only when a value is given, so a plain GET carries no
                // conditional header.
                requestMessage.Headers.IfModifiedSince = ifModifiedSince.Value;
            }

            // The response is awaited here, not returned as a bare task, so the request in the
            // using scope stays alive until sending finishes. Returning the task directly would
            // dispose the request while it is still in use.
            return await _httpClient.SendAsync(requestMessage, cancellationToken);
        }

        /// <summary>
        /// PostリクエストをJson形式で送信する
        /// </summary>
        /// <param name="requestUri">送信先URL</param>
        /// <param name="json">JsonBody</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <param name="headers">リクエストヘッダ</param>
        /// <param name="customMediaType">カスタムメディアタイプ</param>
        /// <returns>Httpレスポンスメッセージ</returns>
        public async Task<HttpResponseMessage> PostJsonAsync(
            Uri requestUri,
            string json,
            CancellationToken cancellationToken = default,
            IEnumerable<(string Key, string Value)> headers = null,
            string customMediaType = null
        ) {

            // リクエストメッセージビルド
            using HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, requestUri);
            IHttpMessageHandler.AddHeadersToRequestMessage(requestMessage, headers);
            using HttpContent content = new StringContent(json, Encoding.UTF8, customMediaType ?? "application/json");
            // The body is a UTF-8 StringContent. When customMediaType is given it replaces
            // application/json as the media type, and the content is disposed with the request
            // when the method returns.
            requestMessage.Content = content;

            return await _httpClient.SendAsync(requestMessage, cancellationToken);
        }

        /// <summary>
        /// FormURLEncodedContent形式でPOST送信する
        /// </summary>
        /// <param name="requestUri">送信先URL</param>
        /// <param name="formContent">formBody</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <param name="headers">リクエストヘッダ</param>
        /// <returns>Httpレスポンスメッセージ</returns>
        public async Task<HttpResponseMessage> PostFormAsync(
            Uri requestUri,
            IEnumerable<(string Key, string Value)> formContent,
            CancellationToken cancellationToken = default,
            IEnumerable<(string Key, string Value)> headers = null
        ) {

            // リクエストメッセージビルド
            using HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, requestUri);
            IHttpMessageHandler.AddHeadersToRequestMessage(requestMessage, headers);
            using HttpContent content = new FormUrlEncodedContent(
                formContent.ToDictionary(kv => kv.Key, kv => kv.Value));

            // formContent was turned into a dictionary above. A repeated key therefore throws
            // ArgumentException before sending, and each field is sent URL-encoded only once.
            requestMessage.Content = content;

            return await _httpClient.SendAsync(requestMessage, cancellationToken);
        }

        /// <summary>
        /// 指定したコンテンツをPOST送信する
        /// </summary>
        /// <param name="requestUri">送信先URL</param>
        /// <param name="content">POSTするコンテンツ</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <returns>Httpレスポンスメッセージ</returns>
        public async Task<HttpResponseMessage> PostAsync(Uri requestUri, HttpContent content, CancellationToken cancellationToken = default) {

            // リクエストメッセージビルド
            using HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, requestUri);
            // This overload adds no caller headers. The given content is disposed together with
            // the request message when the method returns, so the caller cannot reuse it
            // afterwards.
            requestMessage.Content = content;

            return await _httpClient.SendAsync(requestMessage, cancellationToken);
        }
    }
}
