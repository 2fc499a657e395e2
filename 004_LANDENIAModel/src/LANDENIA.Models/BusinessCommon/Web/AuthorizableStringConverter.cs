using System.Net.Http.Headers;
using System.Text;

namespace LANDENIA.Models.BusinessCommon.Web
{
    /// <summary>
    /// JWS（コンパクト形式）文字列の送信本文への変換
    /// </summary>
    public class AuthorizableStringConverter : IAuthorizableContentConverter
    {
        /// <summary>
        /// JWSのメディアタイプ
        /// </summary>
        public const string MEDIA_TYPE = "application/jose";

        /// <summary>
        /// 本文文字列
        /// </summary>
        private readonly string _content;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="content">本文文字列（JWS）</param>
        public AuthorizableStringConverter(string content)
        {
            _content = content;
        }

        /// <inheritdoc/>
        HttpContent IAuthorizableContentConverter.ReadAsContent()
        {
            var content = new StringContent(_content, Encoding.UTF8);
            content.Headers.ContentType = new MediaTypeHeaderValue(MEDIA_TYPE) { CharSet = Encoding.UTF8.WebName };
            return content;
        }
    }
}
