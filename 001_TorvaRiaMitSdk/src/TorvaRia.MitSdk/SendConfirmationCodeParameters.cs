namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/sendConfirmationCode (5.)
/// パラメータ (5.4. 確認コード送信)
/// </summary>
public sealed class SendConfirmationCodeParameters
{
    /// <summary>
    /// Gets or sets 処理分類.
    /// </summary>
    public string BusinessType { get; set; }

    /// <summary>
    /// Gets or sets 認証対象のMITカード識別子.
    /// </summary>
    public CardListItem CardList { get; set; }

    /// <summary>
    /// Gets or sets 認証情報
    /// </summary>
    public AuthenticationInfo Authentication { get; set; }

    /// <summary>
    /// Values for BusinessType. They are zero-padded two-character strings, so "1" does not match
    /// "01". 01, 02 and 05 are the types that the RegisterTemporaryUserInfoAsLinkedUserResult
    /// comment lists as returning a real confirmation code.
    /// </summary>
    public sealed class BusinessTypes
    {
        /// <summary>
        /// 会員登録.
        /// </summary>
        public static readonly string MEMBER_REGISTRATION = "01";

        /// <summary>
        /// メールアドレス更新.
        /// </summary>
        public static readonly string EMAIL_ADDRESS_UPDATE = "02";

        /// <summary>
        /// パスワード再設定(会員).
        /// </summary>
        public static readonly string PASSWORD_REREGISTRATION_NORMAL_LOGIN = "03";

        /// <summary>
        /// パスワード再設定(ユーザ).
        /// </summary>
        public static readonly string PASSWORD_REREGISTRATION_USER_LOGIN = "04";

        /// <summary>
        /// ユーザ情報アップグレード.
        /// </summary>
        public static readonly string USER_INFO_UPGRADE = "05";
    }

    /// <summary>
    /// A single item, not a list as in the login requests, so this request names exactly one MIT
    /// card identifier.
    /// </summary>
    public sealed class CardListItem
    {
        /// <summary>
        /// Gets or sets MITカード識別子.
        /// </summary>
        public string MitCardIdentifier { get; set; }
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
            /// Gets or sets メールアドレス.
            /// </summary>
            public string MailAddress { get; set; }
        }
    }
}
