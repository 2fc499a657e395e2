namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/login (3.6.2.)
/// データ列(API毎の内容詳細) (3.8.4. ログイン-リンクユーザ)
/// </summary>
public sealed class LoginAsLinkedUserResult
{
    /// <summary>
    /// Gets 認証情報レスポンス
    /// </summary>
    public AuthenticationResponse Authentication { get; set; }

    /// <summary>
    /// Value equality. A null or foreign obj gives false, and null Authentication values on both
    /// sides are equal.
    /// </summary>
    public override bool Equals(object obj)
    {
        return obj is LoginAsLinkedUserResult other &&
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
        /// Only Login is compared, since it is the sole member.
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
            /// Gets or sets グループユーザ番号
            /// グループユーザ時のみ設定
            /// </summary>
            public int GroupUserNumber { get; set; }

            /// <summary>
            /// GroupUserNumber is an int, so a non-group result reads 0. Two such results always
            /// compare equal.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is LoginResponse other &&
                       this.GroupUserNumber == other.GroupUserNumber;
            }
        }
    }
}
