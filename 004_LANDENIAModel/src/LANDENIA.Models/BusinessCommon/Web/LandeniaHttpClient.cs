using System.Net.Http.Headers;
using LANDENIA.Common.Config;
using LANDENIA.Common.Session;
using LANDENIA.Common.Web;
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.Models.BusinessCommon.Web
{
    /// <summary>
    /// LANDENIA HTTPクライアント
    /// </summary>
    public class LandeniaHttpClient : BaseFwHttpClient, ILandeniaHttpClient
    {
        /// <summary>
        /// セッション
        /// </summary>
        private readonly ISessionManager _session;

        /// <summary>
        /// 送信用クライアント
        /// </summary>
        private readonly HttpClient _httpClient;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="handler">LANDENIA HTTPメッセージハンドラー</param>
        /// <param name="propertyManager">プロパティ管理</param>
        /// <param name="session">セッション</param>
        public LandeniaHttpClient(ILandeniaHttpMessageHandler handler, IPropertyManager propertyManager, ISessionManager session)
            : base(handler, propertyManager)
        {
            _session = session;
            _httpClient = new HttpClient(handler.Handler, false) { Timeout = this.RequestTimeout };
        }

        /// <inheritdoc/>
        public async Task<HttpResponseMessage> PostAsync(Uri requestUri, HttpContent content)
        {
            using var requestMessage = new HttpRequestMessage(HttpMethod.Post, requestUri) { Content = content };

            // アクセストークン保持時はBearer認証を行う（401応答時は呼び出し元でトークン更新後に再送する）
            var accessToken = _session.Get<IUserSessionStore, UserInfo>()?.AccessToken;
            if (!string.IsNullOrEmpty(accessToken))
            {
                requestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            }

            return await _httpClient.SendAsync(requestMessage);
        }

        /// <inheritdoc/>
        Task<HttpResponseMessage> ILandeniaHttpClient.PostFormAsync(Uri requestUri, IEnumerable<(string FormKey, string Value)> formContent, CancellationToken cancellationToken, IEnumerable<(string fieldName, string fieldValue)>? additionalHeaders)
            => this.PostFormAsync(requestUri, formContent, cancellationToken, additionalHeaders);
    }
}
