/*
 * Defines the contract for a handler that an HttpClient is built over and that carries default
 * request headers. A shared static helper copies (key, value) pairs onto a request. The client
 * wrapper calls the helper with per-call headers, and the message handler calls it with its
 * defaults just before sending.
 */
using System.Collections.Generic;
using System.Net.Http;

namespace LANDENIA.Common.Web {
    public interface IHttpMessageHandler {
        /// <summary>
        /// このインスタンスが起動されたときに
        /// HttpClientにバインドされるハンドラ
        /// </summary>
        HttpMessageHandler Handler { get; }

        /// <summary>
        /// HttpMessageHandlerが受け持つデフォルトヘッダコレクション
        /// </summary>
        IEnumerable<(string Key, string Value)> DefaultHeaders { get; set; }



        /// <summary>
        /// リクエストメッセージにヘッダを追加する
        /// </summary>
        /// <param name="requestMessage">リクエストメッセージ</param>
        /// <param name="headers">リクエストメッセージに追加するヘッダ</param>
        public static void AddHeadersToRequestMessage(HttpRequestMessage requestMessage, IEnumerable<(string Key, string Value)> headers) {

            // A null collection adds nothing, so optional header arguments can be passed straight
            // through.
            if (headers != null) {
                foreach ((string key, string value) in headers) {

                    // UserAgentは、検証無しで追加を行わないといけない
                    // 検証する場合は、ProductInfoHeaderValuesを使って
                    // Add(key, ProductInfoHeaderValue.Parse(val))をしなくてはならない
                    if (key == "User-Agent") {
                        requestMessage.Headers.TryAddWithoutValidation(key, value);
                    } else {
                        // HttpHeaders.Add validates its input. It throws InvalidOperationException
                        // for content headers such as Content-Type, which belong on HttpContent,
                        // and FormatException for a malformed value.
                        requestMessage.Headers.Add(key, value);
                    }
                }
            }
        }
    }
}
