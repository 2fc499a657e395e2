namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/registerTemporaryUserInfoAsLinkedUser (8.3.2.)
/// リクエスト (8.3.4.テンポラリユーザ情報(アップグレード)の登録-リンクユーザ)
/// </summary>
public sealed class RegisterTemporaryUserInfoAsLinkedUserParameters
{
    /// <summary>
    /// アップグレード対象の会員情報
    /// </summary>
    public CardListItem CardList { get; set; }

    /// <summary>
    /// リンクユーザを特定するための情報
    /// </summary>
    public LinkAuthenticationInfo LinkAuthentication { get; set; }

    /// <summary>
    /// アップグレード対象の会員情報
    /// </summary>
    public sealed class CardListItem
    {
        /// <summary>
        /// 会員カードの単一ユーザの情報
        /// </summary>
        public UserDatailsInfo UserInfo { get; set; }

        /// <summary>
        /// アップグレード対象の会員情報
        /// </summary>
        public sealed class UserDatailsInfo
        {
            /// <summary>
            /// カードグループ情報
            /// </summary>
            public GroupInfo Group { get; set; }

            /// <summary>
            /// カードグループ情報
            /// </summary>
            public sealed class GroupInfo
            {
                /// <summary>
                /// ICカード名
                /// </summary>
                public string ICCardName { get; set; }
            }
        }
    }

    /// <summary>
    /// リンクユーザ認証情報
    /// </summary>
    public sealed class LinkAuthenticationInfo
    {
        /// <summary>
        /// リンク認証コード
        /// </summary>
        public string AuthenticationCode { get; set; }

        /// <summary>
        /// ノンス
        /// </summary>
        public string Nonce { get; set; }

        /// <summary>
        /// PKCE検証文字列
        /// </summary>
        public string CodeVerifier { get; set; }
    }
}
