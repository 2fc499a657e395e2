using LANDENIA.Common;
using LANDENIA.Common.Web;

namespace LANDENIA.Models.BusinessCommon.Web
{
    /// <summary>
    /// LANDENIA HTTPクライアント
    /// </summary>
    public interface ILandeniaHttpClient : IHttpClient, ISingletonService
    {
        /// <summary>
        /// POST送信（アクセストークン保持時はBearer認証ヘッダを付与する）
        /// </summary>
        /// <param name="requestUri">要求URI</param>
        /// <param name="content">本文</param>
        /// <returns>応答</returns>
        Task<HttpResponseMessage> PostAsync(Uri requestUri, HttpContent content);

        /// <summary>
        /// フォーム形式のPOST送信
        /// </summary>
        /// <param name="requestUri">要求URI</param>
        /// <param name="formContent">フォーム内容</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <param name="additionalHeaders">追加ヘッダ</param>
        /// <returns>応答</returns>
        new Task<HttpResponseMessage> PostFormAsync(Uri requestUri, IEnumerable<(string FormKey, string Value)> formContent, CancellationToken cancellationToken = default, IEnumerable<(string fieldName, string fieldValue)>? additionalHeaders = null);
    }
}
