using System.Runtime.Serialization;

namespace LANDENIA.Models.DataModel.DataClass
{
    /// <summary>
    /// ICOCA提供API 共通インターフェース（リクエストはJWSのクレーム、レスポンスはJSON）
    /// </summary>
    /// <typeparam name="TReq">リクエスト型</typeparam>
    /// <typeparam name="TRes">レスポンス型</typeparam>
    public interface ILandeniaApiInfo<TReq, TRes>
    {
        /// <summary>リクエスト</summary>
        TReq Request { get; set; }

        /// <summary>レスポンス</summary>
        TRes Response { get; set; }
    }

    /// <summary>
    /// ICOCA提供OIDC API 共通インターフェース（リクエストはフォーム、レスポンスはトークンJSON）
    /// </summary>
    /// <typeparam name="TReq">リクエスト型</typeparam>
    public interface ILandeniaOidcApiData<TReq> where TReq : class
    {
        /// <summary>リクエスト</summary>
        TReq Request { get; set; }

        /// <summary>レスポンス</summary>
        BaseLandeniaOidcApiData<TReq>.ResponseInnerClass Response { get; set; }
    }

    /// <summary>
    /// トークン取得API（grant_type=onetime_password）
    /// </summary>
    public class TokenRequestApiData : BaseLandeniaOidcApiData<TokenRequestApiData.RequestInnerClass>
    {
        /// <summary>
        /// リクエストクラス
        /// </summary>
        public class RequestInnerClass
        {
            /// <summary>グラントタイプ</summary>
            [DataMember(Name = "grant_type")]
            public string GrantType { get; set; }

            /// <summary>PKCE コードベリファイア</summary>
            [DataMember(Name = "code_verifier")]
            public string CodeVerifier { get; set; }

            /// <summary>ワンタイムパスワード</summary>
            [DataMember(Name = "onetime_password")]
            public string OnetimePassword { get; set; }
        }
    }

    /// <summary>
    /// アクセストークン更新API（grant_type=refresh_token）
    /// </summary>
    public class AccessTokenUpdateRequestApiData : BaseLandeniaOidcApiData<AccessTokenUpdateRequestApiData.RequestInnerClass>
    {
        /// <summary>
        /// リクエストクラス
        /// </summary>
        public class RequestInnerClass
        {
            /// <summary>グラントタイプ</summary>
            [DataMember(Name = "grant_type")]
            public string GrantType { get; set; }

            /// <summary>リフレッシュトークン</summary>
            [DataMember(Name = "refresh_token")]
            public string RefreshToken { get; set; }
        }
    }

    /// <summary>
    /// ICOCAアプリ起動時情報取得API（/cc/api/LandeniaAppSetupInfo）
    /// </summary>
    public class GetLandeniaAppStartupInfo : ILandeniaApiInfo<GetLandeniaAppStartupInfo.ReqestInnerClass, GetLandeniaAppStartupInfo.ResponseInnerClass>
    {
        /// <summary>リクエスト</summary>
        public ReqestInnerClass Request { get; set; }

        /// <summary>レスポンス</summary>
        public ResponseInnerClass Response { get; set; }

        /// <summary>
        /// リクエストクラス（項目なし）
        /// </summary>
        public class ReqestInnerClass
        {
        }

        /// <summary>
        /// レスポンスクラス
        /// </summary>
        public class ResponseInnerClass : BaseLandeniaApiResponseInfo
        {
            /// <summary>ペイロード</summary>
            public PayloadInnerClass Payload { get; set; }
        }

        /// <summary>
        /// ペイロードクラス
        /// </summary>
        public class PayloadInnerClass
        {
            /// <summary>起動時情報（キー・値）</summary>
            public List<StartupInfoInnerClass> StartupInfo { get; set; }

            /// <summary>キャンペーン画像（Base64）</summary>
            public string CampaignImage { get; set; }
        }

        /// <summary>
        /// 起動時情報クラス
        /// </summary>
        public class StartupInfoInnerClass
        {
            /// <summary>キー（AppInfo.LandeniaAppStartupInfoの項目パス）</summary>
            public string Key { get; set; }

            /// <summary>値</summary>
            public string Value { get; set; }
        }
    }

    /// <summary>
    /// 会員登録リクエストAPI（/cc/api/MemberRegistrationRequest）
    /// </summary>
    public class RegistrationRequestApiData : ILandeniaApiInfo<RegistrationRequestApiData.ReqestInnerClass, RegistrationRequestApiData.ResponseInnerClass>
    {
        /// <summary>リクエスト</summary>
        public ReqestInnerClass Request { get; set; }

        /// <summary>レスポンス</summary>
        public ResponseInnerClass Response { get; set; }

        /// <summary>
        /// リクエストクラス
        /// </summary>
        public class ReqestInnerClass
        {
            /// <summary>メール送信フラグ</summary>
            [DataMember(Name = "mailSendingFlg")]
            public string MailSendingFlg { get; set; }
        }

        /// <summary>
        /// レスポンスクラス
        /// </summary>
        public class ResponseInnerClass : BaseLandeniaApiResponseInfo
        {
        }
    }

    /// <summary>
    /// 会員退会API（/cc/api/MemberWithdrawal）
    /// </summary>
    public class WithdrawLandeniaRequestApiData : ILandeniaApiInfo<WithdrawLandeniaRequestApiData.ReqestInnerClass, WithdrawLandeniaRequestApiData.ResponseInnerClass>
    {
        /// <summary>リクエスト</summary>
        public ReqestInnerClass Request { get; set; }

        /// <summary>レスポンス</summary>
        public ResponseInnerClass Response { get; set; }

        /// <summary>
        /// リクエストクラス（項目なし）
        /// </summary>
        public class ReqestInnerClass
        {
        }

        /// <summary>
        /// レスポンスクラス
        /// </summary>
        public class ResponseInnerClass : BaseLandeniaApiResponseInfo
        {
        }
    }
}
