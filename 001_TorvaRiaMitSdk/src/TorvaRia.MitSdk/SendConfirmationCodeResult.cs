namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/sendConfirmationCode (5.)
/// データ列(API毎の内容詳細) (5.8. 確認コード送信)
/// </summary>
public sealed class SendConfirmationCodeResult
{
    /// <summary>
    /// Gets 認証情報レスポンス
    /// </summary>
    public AuthenticationResponse Authentication { get; set; }

    /// <summary>
    /// Value equality. A null or foreign obj gives false, and two null Authentication values are
    /// equal.
    /// </summary>
    public override bool Equals(object obj)
    {
        return obj is SendConfirmationCodeResult other &&
               EqualityComparer<AuthenticationResponse>.Default.Equals(this.Authentication, other.Authentication);
    }

    /// <summary>
    /// 認証情報レスポンス
    /// </summary>
    public sealed class AuthenticationResponse
    {
        /// <summary>
        /// Gets or sets 確認コード.
        /// </summary>
        public ConfirmCodeResponse ConfirmCode { get; set; }

        /// <summary>
        /// A missing ConfirmCode equals only another missing one.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is AuthenticationResponse other &&
                   EqualityComparer<ConfirmCodeResponse>.Default.Equals(this.ConfirmCode, other.ConfirmCode);
        }

        /// <summary>
        /// 確認コード レスポンス
        /// </summary>
        public sealed class ConfirmCodeResponse
        {
            /// <summary>
            /// Gets or sets メールアドレス
            /// </summary>
            public string MailAddress { get; set; }

            /// <summary>
            /// Gets or sets 変更後メールアドレス.
            /// </summary>
            public string SubMailAddress { get; set; }

            /// <summary>
            /// Gets or sets ワンタイムパスワード.
            /// </summary>
            public string OneTimeCode { get; set; }

            /// <summary>
            /// All three strings compare ordinally and case-sensitively. Addresses that differ only
            /// in letter case are unequal, and a null SubMailAddress matches only null.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is ConfirmCodeResponse other &&
                       this.MailAddress == other.MailAddress &&
                       this.SubMailAddress == other.SubMailAddress &&
                       this.OneTimeCode == other.OneTimeCode;
            }
        }
    }
}
