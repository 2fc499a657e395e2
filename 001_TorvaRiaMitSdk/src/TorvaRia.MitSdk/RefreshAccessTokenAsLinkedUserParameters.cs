namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/refreshAccessTokenAsLinkedUser (3.15.1.)
/// パラメータ (3.17.4. アクセストークン更新-リンクユーザ)
/// </summary>
public sealed class RefreshAccessTokenAsLinkedUserParameters
{
    /// <summary>
    /// Gets or sets 認証対象のMITカード識別子.
    /// </summary>
    public List<CardListItem> CardList { get; set; }

    /// <summary>
    /// Gets or sets 認証情報
    /// </summary>
    public AuthenticationInfo Authentication { get; set; }

    /// <summary>
    /// Element of CardList. Unlike the confirm-code requests, this request carries a list, so it
    /// can name more than one MIT card identifier.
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
        /// ログイン情報
        /// </summary>
        public sealed class LoginInfo
        {
            /// <summary>
            /// Gets or sets リフレッシュトークン.
            /// </summary>
            public string RefreshToken { get; set; }
        }
    }
}
