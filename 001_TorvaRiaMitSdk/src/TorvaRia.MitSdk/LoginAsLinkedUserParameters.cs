namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/login (3.6.2.)
/// パラメータ (3.4.5. ログイン-リンクユーザ)
/// </summary>
public sealed class LoginAsLinkedUserParameters
{
    /// <summary>
    /// Values for BusinessType. They are static readonly rather than const, so they cannot serve as
    /// switch case labels; compare them with == instead.
    /// </summary>
    public static class BusinessTypes
    {
        public static readonly string USER_LOGIN_AS_LINKED_USER = "90";
        public static readonly string NORMAL_LOGIN_AS_LINKED_USER = "80";
    }

    /// <summary>
    /// Gets or sets 処理分類.
    /// </summary>
    public string BusinessType { get; set; }

    /// <summary>
    /// Gets or sets 認証対象のMITカード識別子.
    /// </summary>
    public List<CardListItem> CardList { get; set; }

    /// <summary>
    /// Gets or sets リンクユーザ認証情報
    /// </summary>
    public LinkauthenticationInfo Linkauthentication { get; set; }

    /// <summary>
    /// Element of CardList, a list that may name more than one MIT card identifier.
    /// </summary>
    public sealed class CardListItem
    {
        /// <summary>
        /// Gets or sets MITカード識別子.
        /// </summary>
        public string MitCardIdentifier { get; set; }
    }

    /// <summary>
    /// AuthenticationCode, Nonce and CodeVerifier travel together. Under PKCE the verifier must be
    /// the one whose challenge was used when the code was issued.
    /// </summary>
    public sealed class LinkauthenticationInfo
    {
        /// <summary>
        /// Gets or sets リンク認証コード.
        /// </summary>
        public string AuthenticationCode { get; set; }

        /// <summary>
        /// Gets or sets ノンス.
        /// </summary>
        public string Nonce { get; set; }

        /// <summary>
        /// Gets or sets PKCE検証文字列.
        /// </summary>
        public string CodeVerifier { get; set; }
    }
}
