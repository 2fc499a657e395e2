namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/confirmUserSigningUpCode (6.)
/// パラメータ (6.4. ユーザ登録に係る確認コードの確認)
/// </summary>
public sealed class ConfirmUserSigningUpCodeParameters
{
    /// <summary>
    /// 更新の対象
    /// </summary>
    public CardListItem CardList { get; set; }

    /// <summary>
    /// 認証情報
    /// </summary>
    public AuthenticationInfo Authentication { get; set; }

    /// <summary>
    /// 更新の対象
    /// </summary>
    public sealed class CardListItem
    {
        /// <summary>
        /// ユーザ情報
        /// </summary>
        public UserDatailsInfo UserInfo { get; set; }

        /// <summary>
        /// ユーザ情報
        /// </summary>
        public sealed class UserDatailsInfo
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
