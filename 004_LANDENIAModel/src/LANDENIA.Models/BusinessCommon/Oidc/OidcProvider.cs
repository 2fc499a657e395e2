/*
 * Runs an OpenID Connect authorization-code login in a browser through an IdentityModel
 * OidcClient, and returns the callback's query parameters together with the nonce and PKCE code
 * verifier, without exchanging the code for tokens. Initialize must be called first: it builds the
 * client from the discovery URL, client ID, scope and HTTP handler, and stores it in _client,
 * which ExecBrowserAuth reads. ExecBrowserAuth prepares the login state and opens the injected
 * browser. It turns a success whose URL does not start with the redirect URI into an error, then
 * parses the query into a dictionary.
 */
using System.Collections.Specialized;
using System.Web;
using LANDENIA.Common;
using LANDENIA.Common.Logging;
using IdentityModel.Client;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;

namespace LANDENIA.Models.BusinessCommon.Oidc;

/// <summary>
/// OIDC認可処理
/// </summary>
public class OidcProvider : IOidcProvider, ISingletonService
{
    /// <summary>認証用コールバックスキーマ</summary>
    public const string AUTH_CALLBACK_SCHEMA = "mobileicocaclient";

    /// <summary>ロガー</summary>
    private readonly ILogger _logger;
    /// <summary>OIDCクライアント</summary>
    private OidcClient _client;

    /// <summary>
    /// Handed to OidcClientOptions.Browser in Initialize; ExecBrowserAuth then invokes it through
    /// _client.Options.Browser rather than through this field.
    /// </summary>
    private readonly IOidcBrowser _browser;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="browser"></param>
    public OidcProvider(ILogger logger, IOidcBrowser browser)
    {
        _logger = logger;
        _browser = browser;
    }

    /// <summary>
    /// OIDCクライアントパラメータ
    /// </summary>
    public class OidcParameters
    {
        /// <summary>クライアントID</summary>
        public string ClientId { get; set; }

        /// <summary>スコープ</summary>
        public string? Scope { get; set; }

        /// <summary>認可エンドポイントURL</summary>
        public string? OAuthDiscoveryEndpointUrl { get; set; }

        /// <summary>
        /// Becomes the client's BackchannelHandler, so it carries the client's own HTTP calls, such
        /// as the discovery request.
        /// </summary>
        public HttpMessageHandler HttpMessageHandler { get; set; }
    }

    /// <summary>
    /// OIDCクライアント初期化.
    /// </summary>
    /// <param name="parameters">OIDCクライアントパラメータ</param>
    public void Initialize(OidcParameters parameters)
    {
        // RequireKeySet = false lets discovery succeed when the document lists no signing keys.
        // The redirect URI is AUTH_CALLBACK_SCHEMA plus "://callback", and ExecBrowserAuth checks
        // the returned URL against it.
        var options = new OidcClientOptions
        {
            Authority = parameters.OAuthDiscoveryEndpointUrl,
            Browser = _browser,
            BackchannelHandler = parameters.HttpMessageHandler,
            ClientId = parameters.ClientId,
            Policy = new()
            {
                Discovery = new DiscoveryPolicy
                    {
                        RequireKeySet = false
                    }
            },
            RedirectUri = AUTH_CALLBACK_SCHEMA + "://callback",
            Scope = parameters.Scope
        };

        // Replaces any earlier client, so calling Initialize again switches later logins to the
        // new settings.
        _client = new OidcClient(options);
    }

    /// <summary>
    /// OIDC認可結果
    /// </summary>
    public class OidcResult
    {
        /// <summary>
        /// Response is null unless ResultType is Success. Nonce and CodeVerifier come from the
        /// prepared login state, so the caller can redeem the code and check the nonce.
        /// </summary>
        public BrowserResultType ResultType { get; set; }
        public Dictionary<string, string>? Response { get; set; }
        public string? Nonce { get; set; }
        public string? CodeVerifier { get; set; }
    }

    /// <summary>
    /// Oidc認可コードフローを実行する
    /// </summary>
    /// <param name="frontChannelParameters"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    /// <exception cref="InvalidOperationException"></exception>
    public async Task<OidcResult> ExecBrowserAuth(IEnumerable<KeyValuePair<string, string>>? frontChannelParameters = null,
        CancellationToken cancellationToken = default)
    {
        try
        {
            // Null parameters stay null. A duplicate key makes ToDictionary throw
            // ArgumentException, which the catch below does not log. If Initialize was never
            // called, _client is null here.
            var state = await _client.PrepareLoginAsync(frontChannelParameters is null ? null : frontChannelParameters.ToDictionary(p => p.Key, p => p.Value), cancellationToken);
            // Browser認証コード取得
            var browserOptions = new BrowserOptions(state.StartUrl, state.RedirectUri);
            var browserResult = await _client.Options.Browser.InvokeAsync(browserOptions, cancellationToken);
            // ResultTypeをSuccessからUnknownErrorに上書きする処理
            if (browserResult.ResultType == BrowserResultType.Success &&
                (
                    !browserResult.Response.StartsWith(browserOptions.EndUrl + "#") && !browserResult.Response.StartsWith(browserOptions.EndUrl + "?"))
                )
            {
                // (matchしない場合)UnknownErrorとする
                browserResult.ResultType = BrowserResultType.UnknownError;
            }

            // ResultTypeがSuccessの時だけResponseにqueryResponseを設定
            NameValueCollection queryCollection = null;
            if (browserResult.ResultType == BrowserResultType.Success)
            {
                browserResult.Response = new Uri(browserResult.Response).Query;
                queryCollection = HttpUtility.ParseQueryString(browserResult.Response);
            }

            return new OidcResult
            {
                ResultType = browserResult.ResultType,
                Response = queryCollection?.AllKeys.ToDictionary(key => key, key => queryCollection[key]),
                Nonce = state.Nonce,
                CodeVerifier = state.CodeVerifier
            };
        }
        catch (InvalidOperationException e)
        {
            // Only InvalidOperationException is logged, with this type's full name and the method
            // name; the bare throw keeps the original stack trace for the caller.
            _logger.Error(GetType().FullName, "oidc認証にて例外が発生", e, nameof(ExecBrowserAuth));
            throw;
        }
    }
}
