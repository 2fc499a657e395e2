using LANDENIA.Common.Exceptions;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace LANDENIA.Common.Web
{
    /// <summary>
    /// HTTPクライアント
    /// </summary>
    public interface IHttpClient
    {
        #region プロパティ
        /// <summary>
        /// HTTPリクエストタイムアウト時間
        /// </summary>
        TimeSpan RequestTimeout { get; set; }

        #endregion プロパティ

        /// <summary>
        /// 処理中の全HTTPリクエストをキャンセルする
        /// </summary>
        /// <remarks>
        /// NOTE: 新しいリクエストは送信可能。
        /// （開放済みのIHttpClientインスタンスにて本メソッドを実行した場合は、ObjectDisposedException発生）
        /// </remarks>
        void CancelAllRequest();
        /// <summary>
        /// 指定したURIにHTTP GETする
        /// </summary>
        /// <param name="requestUri">URI</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <param name="ifModifiedSince">HTTPヘッダ If-Modified-Sinceの値</param>
        /// <param name="addtionalHeaders">任意の追加HTTPヘッダ</param>
        /// <exception cref="AuthenticationException">認証エラー(HTTPステータスコード401)</exception>
        /// <returns>レスポンスメッセージ</returns>
        Task<HttpResponseMessage> GetAsync(
            Uri requestUri,
            CancellationToken cancellationToken = default,
            DateTimeOffset? ifModifiedSince = null,
            IEnumerable<(string Key, string Value)>? addtionalHeaders = null
        );

        /// <summary>
        /// 指定したURIにHTTP POSTする
        /// </summary>
        /// <remarks>
        /// HTTPへッダのメディアタイプは"application/json"を指定する
        /// メディアタイプを変更するとAPIGWがInternalServerError(500)を返すので変更不可
        /// </remarks>
        /// <param name="requestUri">URI</param>
        /// <param name="json">"application/json"としてPOSTするjson</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <param name="headers">任意の追加HTTPヘッダ</param>
        /// <exception cref="ArgumentNullException">引数がnullの場合</exception>
        /// <returns>レスポンスメッセージ</returns>
        Task<HttpResponseMessage> PostJsonAsync(
            Uri requestUri,
            string json,
            CancellationToken cancellationToken = default,
            IEnumerable<(string Key, string Value)>? headers = null,
            string? customMediaType = null
        );

        /// <summary>
        /// 指定したURIにHTTP POSTする
        /// </summary>
        /// <param name="requestUri">URI</param>
        /// <param name="formContent">POSTするForm(ペア)一覧</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <param name="headers">任意の追加HTTPヘッダ</param>
        /// <exception cref="ArgumentNullException">引数がnullの場合</exception>
        /// <returns>レスポンスメッセージ</returns>
        Task<HttpResponseMessage> PostFormAsync(Uri requestUri, IEnumerable<(string Key, string Value)> formContent, CancellationToken cancellationToken = default, IEnumerable<(string Key, string Value)>? additionalHeaders = null);

        /// <summary>
        /// 指定したURIに指定したコンテンツをHTTP POSTする
        /// </summary>
        /// <param name="requestUri">URI</param>
        /// <param name="content">POSTするコンテンツ</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <returns>レスポンスメッセージ</returns>
        Task<HttpResponseMessage> PostAsync(Uri requestUri, HttpContent content, CancellationToken cancellationToken = default);
    }
}
