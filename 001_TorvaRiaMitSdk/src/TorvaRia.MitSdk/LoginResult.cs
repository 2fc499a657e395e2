namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/login (3.)
/// データ列(API毎の内容詳細) (3.8. ログイン)
/// </summary>
public sealed class LoginResult
{
    /// <summary>
    /// Gets 認証情報レスポンス
    /// </summary>
    public AuthenticationResponse Authentication { get; set; }

    /// <summary>
    /// Value equality over the response tree. A null or foreign obj gives false.
    /// </summary>
    public override bool Equals(object obj)
    {
        return obj is LoginResult other &&
               EqualityComparer<AuthenticationResponse>.Default.Equals(this.Authentication, other.Authentication);
    }

    /// <summary>
    /// 認証情報レスポンス
    /// </summary>
    public sealed class AuthenticationResponse
    {
        /// <summary>
        /// Gets ログイン情報レスポンス
        /// リンクユーザ認証か会員認証かを選択:リンクユーザ認証= LinkAuthentication, 会員認証= Login
        /// </summary>
        public LoginResponse Login { get; set; }

        /// <summary>
        /// A missing Login equals only another missing Login.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is AuthenticationResponse other &&
                   EqualityComparer<LoginResponse>.Default.Equals(this.Login, other.Login);
        }

        /// <summary>
        /// ログイン情報レスポンス
        /// </summary>
        public sealed class LoginResponse
        {
            /// <summary>
            /// Named values for ResultCheckPolicy. The property is a plain int, so a value other
            /// than 0 or 1 is accepted and matches neither constant.
            /// </summary>
            public static class ResultCheckPolicies
            {
                /// <summary>
                /// 設定した値の範囲内
                /// </summary>
                public static readonly int POLICY_NOT_VIOLATED = 0;

                /// <summary>
                /// 設定した値を超過
                /// </summary>
                public static readonly int POLICY_VIOLATED = 1;
            }

            /// <summary>
            /// Gets or sets ログイン結果チェック方針対象内可否フラグ, 0=設定した値の範囲内, 1=設定した値を超過
            /// </summary>
            public int ResultCheckPolicy { get; set; }

            /// <summary>
            /// 非パスワードフラグ
            /// </summary>
            public bool NonPasswordFlg { get; set; }

            /// <summary>
            /// グループユーザ番号
            /// グループユーザ時のみ設定
            /// </summary>
            public int GroupUserNumber { get; set; }

            /// <summary>
            /// All three fields must match. ResultCheckPolicy compares as a raw int, and an unset
            /// GroupUserNumber reads 0.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is LoginResponse other &&
                       this.ResultCheckPolicy == other.ResultCheckPolicy &&
                       this.NonPasswordFlg == other.NonPasswordFlg &&
                       this.GroupUserNumber == other.GroupUserNumber;
            }
        }
    }
}
