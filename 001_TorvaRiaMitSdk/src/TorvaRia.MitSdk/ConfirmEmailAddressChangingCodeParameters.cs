namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/confirmEmailAddressChangingCode (6.)
/// パラメータ (6.4. メールアドレス変更に係る確認コードの確認)
/// </summary>
public sealed class ConfirmEmailAddressChangingCodeParameters
{
    /// <summary>
    /// メールアドレス変更の対象
    /// </summary>
    public CardListItem CardList { get; set; }

    /// <summary>
    /// 認証情報
    /// </summary>
    public AuthenticationInfo Authentication { get; set; }

    /// <summary>
    /// メールアドレス変更の対象
    /// </summary>
    public sealed class CardListItem
    {
        /// <summary>
        /// Gets or sets MITカード識別子.
        /// </summary>
        public string MitCardIdentifier { get; set; }

        /// <summary>
        /// ユーザ情報
        /// </summary>
        public UserDetailsInfo UserInfo { get; set; }

        /// <summary>
        /// ユーザ情報
        /// </summary>
        public sealed class UserDetailsInfo
        {
            /// <summary>
            /// パーソナル情報
            /// </summary>
            public PersonalInfo Personal { get; set; }

            /// <summary>
            /// パーソナル情報
            /// </summary>
            public sealed class PersonalInfo
            {
                /// <summary>
                /// メールアドレス.
                /// </summary>
                public string MailAddress { get; set; }

                /// <summary>
                /// 変更後メールアドレス.
                /// </summary>
                public string SubMailAddress { get; set; }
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
