namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/confirmPasswordResettingCode (6.)
/// パラメータ (6.4. パスワード再設定に係る確認コードの確認)
/// </summary>
public sealed class ConfirmPasswordResettingCodeParameters
{
    /// <summary>
    /// 認証対象の会員情報
    /// </summary>
    public CardListItem CardList { get; set; }

    /// <summary>
    /// 認証情報
    /// </summary>
    public AuthenticationInfo Authentication { get; set; }

    /// <summary>
    /// 認証対象の会員情報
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
        public UserPersonalInfo UserInfo { get; set; }

        /// <summary>
        /// ユーザ情報
        /// </summary>
        public sealed class UserPersonalInfo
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
                /// Gets or sets カタカナ姓.
                /// </summary>
                public string LastNameKana { get; set; }

                /// <summary>
                /// Gets or sets カタカナ名.
                /// </summary>
                public string FirstNameKana { get; set; }

                /// <summary>
                /// Gets or sets 生年月日.
                /// </summary>
                public string Birthday { get; set; }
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
