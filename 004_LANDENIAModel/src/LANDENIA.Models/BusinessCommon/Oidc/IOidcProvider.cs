namespace LANDENIA.Models.BusinessCommon.Oidc
{
    /// <summary>
    /// OIDC認可処理
    /// </summary>
    public interface IOidcProvider
    {
        /// <summary>
        /// OIDCクライアント初期化
        /// </summary>
        /// <param name="parameters">OIDCクライアントパラメータ</param>
        void Initialize(OidcProvider.OidcParameters parameters);

        /// <summary>
        /// OIDC認可コードフローを実行する
        /// </summary>
        /// <param name="frontChannelParameters">認可リクエストの追加パラメータ</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <returns>OIDC認可結果</returns>
        Task<OidcProvider.OidcResult> ExecBrowserAuth(IEnumerable<KeyValuePair<string, string>>? frontChannelParameters = null, CancellationToken cancellationToken = default);
    }
}
