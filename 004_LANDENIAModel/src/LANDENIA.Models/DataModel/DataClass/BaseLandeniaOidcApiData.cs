using Newtonsoft.Json;

namespace LANDENIA.Models.DataModel.DataClass
{
    /// <summary>
    ///     IC OCA専用API Data Base Model。
    /// </summary>
    /// <typeparam name="TReq">[coding rules exception]クエリパラメータをシリアライズしたRequestクラス型</typeparam>
    public abstract class BaseLandeniaOidcApiData<TReq> : ILandeniaOidcApiData<TReq> where TReq : class
    {
        /// <summary>
        /// レスポンスクラス。
        /// </summary>
        public class ResponseInnerClass
        {

            /// <summary>
            /// アクセストークン。
            /// </summary>
            [JsonProperty(PropertyName = "access_token")]
            public string AccessToken { get; set; }

            /// <summary>
            /// レスポンスから受け取るトークンタイプ。
            /// </summary>
            [JsonProperty(PropertyName = "token_type")]
            public string TokenType { get; set; }

            /// <summary>
            /// リフレッシュトークン。
            /// </summary>
            [JsonProperty(PropertyName = "refresh_token")]
            public string RefreshToken { get; set; }

            /// <summary>
            /// エラー情報。
            /// ref http://openid-foundation-japan.github.io/draft-ietf-oauth-v2-1-05.ja.html#token-errors
            /// ref http://openid-foundation-japan.github.io/draft-ietf-oauth-v2-1-05.ja.html#device_authorization_response
            /// </summary>
            [JsonProperty(PropertyName = "error")]
            public string Error { get; set; }

            /// <summary>
            /// エラーの説明。
            /// </summary>
            [JsonProperty(PropertyName = "error_description")]
            public string ErrorDescription { get; set; }
        }

        /// <summary>
        ///     レスポンス。
        /// </summary>
        public ResponseInnerClass Response { get; set; }

        /// <summary>
        /// [coding rules exception]リクエストクラス。
        /// </summary>
        public TReq Request { get; set; }
    }
}
