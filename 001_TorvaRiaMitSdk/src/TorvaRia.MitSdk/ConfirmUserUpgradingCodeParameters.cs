namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/confirmUserUpgradingCode (6.)
/// パラメータ (6.4. ユーザのアップグレードに係る確認コードの確認)
/// </summary>
public sealed class ConfirmUserUpgradingCodeParameters
{
    /// <summary>
    /// Gets or sets アップグレード処理の対象のMITカード識別子.
    /// </summary>
    public CardListItem CardList { get; set; }

    /// <summary>
    /// Gets or sets 認証情報
    /// </summary>
    public AuthenticationInfo Authentication { get; set; }

    /// <summary>
    /// アップグレード処理の対象のMITカード識別子
    /// </summary>
    public sealed class CardListItem
    {
        /// <summary>
        /// Gets or sets MITカード識別子.
        /// </summary>
        public string MitCardIdentifier { get; set; }

        /// <summary>
        /// Gets or sets ユーザ情報
        /// </summary>
        public UserPersonalInfo UserInfo { get; set; }

        /// <summary>
        /// ユーザ情報
        /// </summary>
        public sealed class UserPersonalInfo
        {
            /// <summary>
            /// Gets or sets パーソナル情報
            /// </summary>
            public PersonalInfo Personal { get; set; }

            /// <summary>
            /// パーソナル情報
            /// </summary>
            public sealed class PersonalInfo
            {
                /// <summary>
                /// Gets or sets メールアドレス.
                /// </summary>
                public string MailAddress { get; set; }
            }
        }
    }

    /// <summary>
    /// 認証情報
    /// </summary>
    public sealed class AuthenticationInfo
    {
        /// <summary>
        /// Gets or sets 確認コード情報
        /// </summary>
        public ConfirmCodeInfo ConfirmCode { get; set; }

        /// <summary>
        /// 確認コード情報
        /// </summary>
        public sealed class ConfirmCodeInfo
        {
            /// <summary>
            /// Gets or sets ワンタイムパスワード.
            /// </summary>
            public string OneTimeCode { get; set; }

            /// <summary>
            /// Gets or sets 確認コード.
            /// </summary>
            public string ConfirmCode { get; set; }
        }
    }
}
