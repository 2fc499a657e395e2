namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/confirmUserSigningUpCode (6.)
/// データ列(API毎の内容詳細) (6.8. ユーザ登録に係る確認コードの確認)
/// </summary>
public sealed class ConfirmUserSigningUpCodeResult
{
    /// <summary>
    /// Gets レスポンスの認証情報
    /// </summary>
    public AuthenticationResponse Authentication { get; set; }

    /// <summary>
    /// Equality by content down to ConfirmCodeResponse, not by reference.
    /// </summary>
    public override bool Equals(object obj)
    {
        // False for a null or differently typed obj. A null Authentication equals only another
        // null.
        return obj is ConfirmUserSigningUpCodeResult other &&
               EqualityComparer<AuthenticationResponse>.Default.Equals(this.Authentication, other.Authentication);
    }

    /// <summary>
    /// レスポンスの認証情報
    /// </summary>
    public sealed class AuthenticationResponse
    {
        /// <summary>
        /// Gets or sets 確認コード.
        /// </summary>
        public ConfirmCodeResponse ConfirmCode { get; set; }

        public override bool Equals(object obj)
        {
            return obj is AuthenticationResponse other &&
                   EqualityComparer<ConfirmCodeResponse>.Default.Equals(this.ConfirmCode, other.ConfirmCode);
        }

        /// <summary>
        /// 確認コード
        /// </summary>
        public sealed class ConfirmCodeResponse
        {
            /// <summary>
            /// Gets or sets ワンタイムパスワード.
            /// </summary>
            public string OneTimeCode { get; set; }

            /// <summary>
            /// Gets or sets 非パスワード方式ログイン用ワンタイム鍵.
            /// </summary>
            public string OneTimeKey { get; set; }

            /// <summary>
            /// Both strings must match ordinally and case-sensitively. A null OneTimeKey equals
            /// only another null.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is ConfirmCodeResponse other &&
                       this.OneTimeCode == other.OneTimeCode &&
                       this.OneTimeKey == other.OneTimeKey;
            }
        }
    }
}
