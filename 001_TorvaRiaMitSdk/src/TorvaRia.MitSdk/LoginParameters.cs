namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/login (3.)
/// パラメータ (3.4. ログイン)
/// </summary>
public sealed class LoginParameters
{
    /// <summary>
    /// Values for BusinessType, kept as strings because the field is a string code. static readonly
    /// means they are not compile-time constants, so switch case labels cannot use them.
    /// </summary>
    public static class BusinessTypes
    {
        /// <summary>
        /// An exact string; "10" with no padding or whitespace.
        /// </summary>
        public static readonly string NORMAL_LOGIN = "10";
        public static readonly string USER_LOGIN = "40";
    }

    /// <summary>
    /// Gets or sets 処理分類
    /// </summary>
    public string BusinessType { get; set; }

    /// <summary>
    /// Gets or sets 認証対象のMITカード識別子
    /// </summary>
    public List<CardListItem> CardList { get; set; }

    /// <summary>
    /// Gets or sets 認証情報
    /// </summary>
    public AuthenticationInfo Authentication { get; set; }

    /// <summary>
    /// Element of CardList. Login takes a list, while the confirm-code requests take a single
    /// CardListItem.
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
        /// Gets or sets ログイン情報.
        /// 共通処理(認証)のERRORが発生する場合は設定しない
        /// </summary>
        public LoginInfo Login { get; set; }

        /// <summary>
        /// Gets or sets 確認コード情報.
        /// </summary>
        public ConfirmCodeInfo ConfirmCode { get; set; }

        /// <summary>
        /// ログイン情報
        /// </summary>
        public sealed class LoginInfo
        {
            /// <summary>
            /// Gets or sets ICカードパスワード.
            /// </summary>
            public string ICCardPassword { get; set; }
        }

        /// <summary>
        /// 確認コード情報
        /// </summary>
        public sealed class ConfirmCodeInfo
        {
            /// <summary>
            /// Gets or sets メールアドレス.
            /// 会員情報.パーソナル情報.メールアドレスを指定
            /// </summary>
            public string MailAddress { get; set; }
        }
    }
}
