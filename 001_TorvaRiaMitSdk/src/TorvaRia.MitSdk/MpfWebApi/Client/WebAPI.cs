/*
 * Routes every MPF WebAPI call through a single pipeline. Each endpoint method passes PostAsync
 * its table entry, the request header, a JSON builder, a parser and a header selector. PostAsync
 * resolves the URI, fills in the optimistic-lock value and session ID, signs the JSON as JWS, and
 * posts it with the common headers and the bearer token. It then parses the body and turns the
 * result code into SDK exceptions through ThrowIfFailed. Login and token refresh pass their tokens
 * to StoreTokens, which keeps the access and refresh tokens for later requests and reports each
 * new refresh token to UpdateRefreshToken. The instance also holds the IDm list and offers a plain
 * GET for other resources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQCI;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQIR;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAEN;
using TorvaRia.MitSdk.MpfWebApi.API.NAKALG;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAMD;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;
using TorvaRia.MitSdk.MpfWebApi.API.NAKASI;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHSF;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHTK;
using TorvaRia.MitSdk.MpfWebApi.API.NAPOCS;
using TorvaRia.MitSdk.MpfWebApi.API.NASPPR;
using TorvaRia.MitSdk.MpfWebApi.API.NATEST;
using TorvaRia.MitSdk.MpfWebApi.API.NAVAMC;
using TorvaRia.MitSdk.MpfWebApi.API.NAVARI;
using TorvaRia.MitSdk.MpfWebApi.API.NAVASP;
using TorvaRia.MitSdk.MpfWebApi.API.NAVAUR;
using TorvaRia.MitSdk.MpfWebApi.Constants;
using TorvaRia.MitSdk.MpfWebApi.Interfaces;
using TorvaRia.MitSdk.MpfWebApi.Platform;
using TorvaRia.MitSdk.MpfWebApi.Util;

namespace TorvaRia.MitSdk.MpfWebApi.Client
{
    /// <summary>
    /// MPF WebAPI 通信クライアント
    /// （リクエストJSONをJWSで署名してPOSTし、レスポンスを解析して結果コードを例外に変換する）
    /// </summary>
    internal class WebAPI : IWebAPI
    {
        /// <summary>
        /// リフレッシュトークンの更新を通知するインターフェース
        /// </summary>
        internal interface IUpdateRefreshToken
        {
            /// <summary>
            /// Called from StoreTokens with each non-empty refresh token that a login or
            /// token-refresh reply carries.
            /// </summary>
            void SaveToken(string token);
        }

        /// <summary>
        /// Tag passed with the runtime logger's warnings.
        /// </summary>
        private const string TAG = nameof(WebAPI);

        /// <summary>
        /// xMpfヘッダのHTTPヘッダ名
        /// </summary>
        internal const string XMpfHeaderName = "X-MPF";

        /// <summary>
        /// JWS本文のContent-Type
        /// </summary>
        internal const string JwsMediaType = "application/jose";

        /// <summary>
        /// テスト用カード発行（NATEST01）の相対URL
        /// </summary>
        internal const string IssueNewCardRelativeUrl = "test/issueNewCard";

        /// <summary>
        /// Invoked at the start of every PostAsync, so each call works with a freshly built
        /// resolver.
        /// </summary>
        private readonly Func<Task<WebApiUriResolver>> _uriResolverFactory;
        /// <summary>
        /// Produces the User-Agent value; a null generator means no User-Agent header is sent.
        /// </summary>
        private readonly IUserAgentGenerator _userAgentGenerator;
        /// <summary>
        /// Signs the final request JSON; PostAsync calls it without a null check, so it must be
        /// supplied.
        /// </summary>
        private readonly JwsEncoder _jwsEncoder;
        /// <summary>
        /// SDK log for request and response tracing; every use of it is null-guarded, so it may be
        /// omitted.
        /// </summary>
        private readonly IMitSdkLogger _mitSdkLogger;
        /// <summary>
        /// Runtime log for warnings such as 503 replies and failed token refreshes; may be null.
        /// </summary>
        private readonly ILogger _logger;
        /// <summary>
        /// Called once per request with the current X-MPF value.
        /// </summary>
        private readonly ISessionIDGenerator _sessionIDGenerator;
        private readonly ICryptoService _cryptoService;
        /// <summary>
        /// Supplies the endpoint entry for each API method.
        /// </summary>
        private readonly EndpointTable _endpointTable;
        /// <summary>
        /// One client per instance, built over the factory's handler; its timeout applies to both
        /// POST and GET.
        /// </summary>
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Holds optimistic-lock values looked up by request header and IDm. PostAsync reads a
        /// value before sending and updates it after a successful result, and the two card-info
        /// calls also pass their responses to it.
        /// </summary>
        private readonly OptimistContainer _optimistContainer;

        /// <summary>
        /// Sent as the Bearer token when non-empty. Only StoreTokens and RestoreAccessToken assign
        /// a value, and ClearAccessToken resets it.
        /// </summary>
        private string _accessToken;
        /// <summary>
        /// Snapshot taken by TempStoreAccessToken; it stays null until the first snapshot, so a
        /// RestoreAccessToken call before any snapshot clears the access token.
        /// </summary>
        private string _tempAccessToken;
        /// <summary>
        /// Last non-empty refresh token received; exposed through RefreshToken and reset by
        /// ClearRefreshToken.
        /// </summary>
        private string _refreshToken;
        /// <summary>
        /// UpdateIDms replaces this list rather than editing it, so a list obtained earlier from
        /// IDms keeps its old contents.
        /// </summary>
        private List<string> _idms = new List<string>();

        /// <summary>
        /// インスタンス化
        /// </summary>
        /// <param name="runtimePlatform">実行プラットフォーム（APIIDの接頭辞を決める）</param>
        /// <param name="uriResolverFactory">呼び出しごとにURIリゾルバを生成する関数</param>
        /// <param name="userAgentGenerator">UserAgent生成</param>
        /// <param name="jwsEncoder">リクエストの署名</param>
        /// <param name="mitSdkLogger">SDKログ</param>
        /// <param name="logger">ランタイムログ</param>
        /// <param name="sessionIDGenerator">セッションID生成</param>
        /// <param name="cryptoService">暗号化サービス</param>
        /// <param name="httpMessageHandlerFactory">HTTPハンドラ生成</param>
        /// <param name="endpointTable">エンドポイント表</param>
        public WebAPI(
            RuntimePlatform runtimePlatform,
            Func<Task<WebApiUriResolver>> uriResolverFactory,
            IUserAgentGenerator userAgentGenerator,
            JwsEncoder jwsEncoder,
            IMitSdkLogger mitSdkLogger,
            ILogger logger,
            ISessionIDGenerator sessionIDGenerator,
            ICryptoService cryptoService,
            IHttpMessageHandlerFactory httpMessageHandlerFactory,
            EndpointTable endpointTable)
        {
            Device.SetRuntimePlatform(runtimePlatform);
            _uriResolverFactory = uriResolverFactory;
            _userAgentGenerator = userAgentGenerator;
            _jwsEncoder = jwsEncoder;
            _mitSdkLogger = mitSdkLogger;
            _logger = logger;
            _sessionIDGenerator = sessionIDGenerator;
            _cryptoService = cryptoService;
            // A null table falls back to the default table, so callers may omit it.
            _endpointTable = endpointTable ?? EndpointTable.DefaultTable();
            _optimistContainer = new OptimistContainer(runtimePlatform, logger);

            // A null factory, or a factory that returns null, yields a default HttpClientHandler.
            var handler = httpMessageHandlerFactory?.Create() ?? new HttpClientHandler();
            // The timeout applies to every SendAsync on this client; when it is exceeded,
            // SendAsync throws instead of returning a response.
            _httpClient = new HttpClient(handler) { Timeout = NetStandardConfigConstants.WebApiRequestTimeout };
            // Hands the new client to the SDK logger, when there is one.
            _mitSdkLogger?.HttpClient(_httpClient);
        }

        #region プロパティ

        /// <summary>
        /// リフレッシュトークンの更新通知先
        /// </summary>
        public IUpdateRefreshToken UpdateRefreshToken { get; set; }

        /// <inheritdoc/>
        public string UserAgent => _userAgentGenerator?.GenerateUserAgent();

        /// <inheritdoc/>
        public string XMpfHeader { get; set; }

        /// <inheritdoc/>
        public List<string> IDms => _idms;

        /// <inheritdoc/>
        public string RefreshToken => _refreshToken;

        /// <inheritdoc/>
        public string? AccessToken => _accessToken;

        #endregion

        #region 共通処理

        /// <summary>
        /// リクエストをJWSで署名してPOSTし、レスポンスを解析する。
        /// 結果コードが正常（0000）・通知（1xxx）以外の場合は例外をスローする。
        /// </summary>
        private async Task<TResponse> PostAsync<TResponse>(
            EndpointTableItem endpoint,
            CommonRequestHeader requestHeader,
            Func<string> toJson,
            Func<string, TResponse> parse,
            Func<TResponse, CommonResponseHeader> responseHeader)
        {
            // The resolver is built fresh on every call.
            var resolver = await _uriResolverFactory();
            // A null endpoint is passed only by IssueNewCardAsync and routes to the fixed test
            // card-issue path; every other call builds the URI from the table entry's categories,
            // API name and custom site path.
            var uri = endpoint == null
                ? resolver.ResolveIssueNewCardRequestUri(IssueNewCardRelativeUrl)
                : resolver.ResolveRequestUri(endpoint.LargeCategory, endpoint.SmallCategory, endpoint.ApiName, endpoint.CustomSitePath);

            // 楽観ロック・セッションIDをヘッダに設定してJSON化する
            var idm = FindIDm(toJson());
            // A null lookup result leaves any optimist already in the header unchanged.
            var optimist = _optimistContainer.GetOptimist(requestHeader, idm);
            if (optimist != null)
            {
                requestHeader.Optimist = optimist;
            }
            // A new session ID is generated for every request from the current X-MPF value; with
            // no generator, the session becomes null.
            requestHeader.Session = _sessionIDGenerator?.GenerateSessionID(XMpfHeader);
            var json = toJson();
            _mitSdkLogger?.BeforeJwsJson(json);
            // The signed JWS string, not the plain JSON, becomes the request body.
            var jws = _jwsEncoder.JwsEncode(json);

            using (var requestMessage = new HttpRequestMessage(HttpMethod.Post, uri))
            {
                // The body is sent as UTF-8 with the JOSE media type used for JWS content.
                requestMessage.Content = new StringContent(jws, Encoding.UTF8, JwsMediaType);
                SetCommonHeaders(requestMessage);
                // No Authorization header is sent until a login or token refresh has stored an
                // access token, nor after ClearAccessToken.
                if (!string.IsNullOrEmpty(_accessToken))
                {
                    requestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _accessToken);
                }

                // Request and response logging run before the status checks, so failing replies
                // are logged as well.
                if (_mitSdkLogger != null) await _mitSdkLogger.BeforeSendRequestMessage(requestMessage);
                using (var responseMessage = await _httpClient.SendAsync(requestMessage))
                {
                    if (_mitSdkLogger != null) await _mitSdkLogger.ResponseMessage(responseMessage);
                    // 503 is checked before EnsureSuccessStatusCode, so it surfaces as
                    // ServerUnavailableException with no result code, the same type the
                    // out-of-service result codes raise, and not as HttpRequestException.
                    if (responseMessage.StatusCode == HttpStatusCode.ServiceUnavailable)
                    {
                        _logger?.Warn(TAG, $"{uri} : 503 Service Unavailable");
                        throw new ServerUnavailableException(responseMessage.ReasonPhrase, null, null);
                    }
                    // Any other non-success status throws HttpRequestException here, before the
                    // body is read.
                    responseMessage.EnsureSuccessStatusCode();

                    var body = await responseMessage.Content.ReadAsStringAsync();
                    var response = parse(body);
                    // A null parse result leaves the header null, which ThrowIfFailed rejects, so
                    // PostAsync never returns a null response.
                    var header = response == null ? null : responseHeader(response);
                    ThrowIfFailed(header);
                    // The optimistic-lock value is updated only after the result code has passed,
                    // so a failed call leaves the stored value as it was.
                    _optimistContainer.UpdateOptimist(requestHeader, header, idm);
                    return response;
                }
            }
        }

        /// <summary>
        /// UserAgent と xMpfヘッダを設定する
        /// </summary>
        private void SetCommonHeaders(HttpRequestMessage requestMessage)
        {
            // UserAgent calls the generator on every access, so it is read once here.
            var userAgent = UserAgent;
            if (!string.IsNullOrEmpty(userAgent))
            {
                // TryAddWithoutValidation adds the value as it is, skipping the format checks that
                // Add would apply.
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", userAgent);
            }
            if (!string.IsNullOrEmpty(XMpfHeader))
            {
                requestMessage.Headers.TryAddWithoutValidation(XMpfHeaderName, XMpfHeader);
            }
        }

        /// <summary>
        /// リクエストJSONの最初のカードのIDmを返す（楽観ロックの検索キー）
        /// </summary>
        private static string FindIDm(string json)
        {
            // JObject.Parse throws if the JSON is not an object; a missing payload property gives
            // null.
            var payload = JObject.Parse(json)["payload"];
            // The recursive path matches idm properties at any depth under payload, and the first
            // string-valued match is used. For example, a payload holding two cards with idm "A"
            // and "B" yields "A"; a payload with no idm yields null.
            return payload?.SelectTokens("..idm").FirstOrDefault(token => token.Type == JTokenType.String)?.ToObject<string>();
        }

        /// <summary>
        /// 結果コードを SDK の例外に変換する。正常（0000）と通知（1xxx）は例外にしない。
        /// </summary>
        /// <param name="header">レスポンスヘッダ</param>
        internal static void ThrowIfFailed(CommonResponseHeader header)
        {
            // A missing header, which includes a null parsed response, or a missing result code
            // counts as an invalid server reply.
            if (header?.ResultCode == null)
            {
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            var resultCode = header.ResultCode;
            // Success and any code that starts with 1 return normally; a code such as "1003"
            // therefore reaches the caller inside an ordinary response.
            if (resultCode == ResultCode.Succeeded || resultCode.StartsWith("1"))
            {
                return;
            }

            // The three out-of-service codes map to ServerUnavailableException; every other code
            // becomes ServerBusinessException carrying the message, the code and the message ID.
            switch (resultCode)
            {
                case ResultCode.OutOfServiceTimeError:
                case ResultCode.ServiceUnavailableError:
                case ResultCode.NativeCommonCustomOutOfServiceError:
                    throw new ServerUnavailableException(header.Message, resultCode, header.MessageID);
                default:
                    throw new ServerBusinessException(header.Message, resultCode, header.MessageID);
            }
        }

        /// <summary>
        /// ログイン・トークン取得の応答に含まれるトークンを保持し、新しいリフレッシュトークンを通知する
        /// </summary>
        private void StoreTokens(string accessToken, string refreshToken)
        {
            // Null or empty values never overwrite a stored token, so a reply without tokens keeps
            // the current ones.
            if (!string.IsNullOrEmpty(accessToken))
            {
                _accessToken = accessToken;
            }
            if (!string.IsNullOrEmpty(refreshToken))
            {
                _refreshToken = refreshToken;
                // The listener hears only about new non-empty refresh tokens; ClearRefreshToken
                // does not notify it.
                UpdateRefreshToken?.SaveToken(refreshToken);
            }
        }

        #endregion

        #region NACMSB

        /// <inheritdoc/>
        public Task<RequestRecoveryProcessResponse> RequestRecoveryProcessAsync(RequestRecoveryProcessRequest request)
            => PostAsync(_endpointTable.CMSB01, request.Header, request.ToJson, RequestRecoveryProcessResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<CheckSSSResultProcessResponse> CheckSSSResultProcessAsync(CheckSSSResultProcessRequest request)
            => PostAsync(_endpointTable.CMSB10, request.Header, request.ToJson, CheckSSSResultProcessResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public async Task<CheckSSSResultProcessResponse> CheckSSSResultProcessWithRetryAsync(CheckSSSResultProcessRequest request, int retryCount, TimeSpan retryInterval)
        {
            // i counts failed attempts, and the filter retries only the CheckSSS error code while
            // i < retryCount. With retryCount 2 the call makes three attempts: failures at i=0 and
            // i=1 wait and retry, and a failure at i=2 propagates. A retryCount of 0 or less means
            // a single attempt.
            for (var i = 0; ; i++)
            {
                try
                {
                    return await CheckSSSResultProcessAsync(request);
                }
                catch (ServerBusinessException ex) when (ex.ResultCode == ResultCode.CheckSSSError && i < retryCount)
                {
                    _mitSdkLogger?.Debug($"{nameof(CheckSSSResultProcessWithRetryAsync)} - resultCode:{ex.ResultCode}, retry:{i + 1}, max:{retryCount}");
                    // The delay comes after each retried failure and not before the first attempt;
                    // any other exception leaves the loop at once.
                    await Task.Delay(retryInterval);
                }
            }
        }

        /// <inheritdoc/>
        public Task<CheckCreditCardInfoDataResponse> CheckCreditCardInfoDataAsync(CheckCreditCardInfoDataRequest request)
            => PostAsync(_endpointTable.CMSB12, request.Header, request.ToJson, CheckCreditCardInfoDataResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<UpdatePnsIdResponse> UpdatePnsIdAsync(UpdatePnsIdRequest request)
            => PostAsync(_endpointTable.CMSB18, request.Header, request.ToJson, UpdatePnsIdResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<Get3DSecureAuthenticationInfoResponse> Get3DSecureAuthenticationInfo(Get3DSecureAuthenticationInfoRequest request)
            => PostAsync(_endpointTable.CMSB20, request.Header, request.ToJson, Get3DSecureAuthenticationInfoResponse.Parse, r => r.Header);

        #endregion

        #region NAIQCI / NAIQIR

        /// <inheritdoc/>
        public async Task<GetSuicaCardInfoResponse> GetSuicaCardInfoAsync(GetSuicaCardInfoRequest request)
        {
            // PostAsync has already made its own optimist update; SetOptimist then runs with this
            // response, so whatever it stores is applied last.
            var response = await PostAsync(_endpointTable.IQCI01, request.Header, request.ToJson, GetSuicaCardInfoResponse.Parse, r => r.Header);
            _optimistContainer.SetOptimist(response);
            return response;
        }

        /// <inheritdoc/>
        public Task<GetSuicaSfHistoryResponse> GetSuicaSfHistoryAsync(GetSuicaSfHistoryRequest request)
            => PostAsync(_endpointTable.IQIR01, request.Header, request.ToJson, GetSuicaSfHistoryResponse.Parse, r => r.Header);

        #endregion

        #region NAKAEN / NAKALG

        /// <inheritdoc/>
        public Task<RegistUserInfoTempProcessResponse> RegistUserInfoTempProcessAsync(RegistUserInfoTempProcessRequest request)
            => PostAsync(_endpointTable.KAEN01, request.Header, request.ToJson, RegistUserInfoTempProcessResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RequestCardInitializationResponse> RequestCardInitialization(RequestCardInitializationRequest request)
            => PostAsync(_endpointTable.KAEN02, request.Header, request.ToJson, RequestCardInitializationResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public async Task<LoginResponse> LoginAsync(LoginRequest request)
        {
            // PostAsync never returns null, so only Result needs a null check. The tokens are
            // stored before the response reaches the caller, so the next request already carries
            // the new access token.
            var response = await PostAsync(_endpointTable.KALG01, request.Header, request.ToJson, LoginResponse.Parse, r => r.Header);
            StoreTokens(response.Result?.AccessToken, response.Result?.RefreshToken);
            return response;
        }

        /// <inheritdoc/>
        public async Task<GetAccessTokenResponse> GetAccessTokenAsync(GetAccessTokenRequest request)
        {
            // Same token handling as login; TryGetAccessTokenAsync relies on this storing step.
            var response = await PostAsync(_endpointTable.KALG02, request.Header, request.ToJson, GetAccessTokenResponse.Parse, r => r.Header);
            StoreTokens(response.Result?.AccessToken, response.Result?.RefreshToken);
            return response;
        }

        #endregion

        #region NAKAMD

        /// <inheritdoc/>
        public Task<GetUserInfoDataResponse> GetUserInfoDataAsync(GetUserInfoDataRequest request)
            => PostAsync(_endpointTable.KAMD01, request.Header, request.ToJson, GetUserInfoDataResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<UpdateUserInfoResponse> UpdateUserInfoAsync(UpdateUserInfoRequest request)
            => PostAsync(_endpointTable.KAMD02, request.Header, request.ToJson, UpdateUserInfoResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RegistCreditCardInfoResponse> RegistCreditCardInfoAsync(RegistCreditCardInfoRequest request)
            => PostAsync(_endpointTable.KAMD03, request.Header, request.ToJson, RegistCreditCardInfoResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<GetConfirmCodeResponse> GetConfirmCodeAsync(GetConfirmCodeRequest request)
            => PostAsync(_endpointTable.KAMD04, request.Header, request.ToJson, GetConfirmCodeResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<CheckConfirmCodeResponse> CheckConfirmCodeAsync(CheckConfirmCodeRequest request)
            => PostAsync(_endpointTable.KAMD05, request.Header, request.ToJson, CheckConfirmCodeResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<UpgradeUserInfoResponse> UpgradeUserInfoAsync(UpgradeUserInfoRequest request)
            => PostAsync(_endpointTable.KAMD06, request.Header, request.ToJson, UpgradeUserInfoResponse.Parse, r => r.Header);

        #endregion

        #region NAKAQT / NAKASI / NAKHSF

        /// <inheritdoc/>
        public Task<CheckQuitRefundUserStatusResponse> CheckQuitRefundUserStatusAsync(CheckQuitRefundUserStatusRequest request)
            => PostAsync(_endpointTable.KAQT01, request.Header, request.ToJson, CheckQuitRefundUserStatusResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<GetQuitRefundInfoResponse> GetQuitRefundInfoAsync(GetQuitRefundInfoRequest request)
            => PostAsync(_endpointTable.KAQT02, request.Header, request.ToJson, GetQuitRefundInfoResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RequestQuitRefundInfoResponse> RequestQuitRefundInfoAsync(RequestQuitRefundInfoRequest request)
            => PostAsync(_endpointTable.KAQT03, request.Header, request.ToJson, RequestQuitRefundInfoResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<GetBankListResponse> GetBankListAsync(GetBankListRequest request)
            => PostAsync(_endpointTable.KAQT04, request.Header, request.ToJson, GetBankListResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<GetBranchListResponse> GetBranchListAsync(GetBranchListRequest request)
            => PostAsync(_endpointTable.KAQT05, request.Header, request.ToJson, GetBranchListResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<CheckAccountInputResponse> CheckAccountInputAsync(CheckAccountInputRequest request)
            => PostAsync(_endpointTable.KAQT06, request.Header, request.ToJson, CheckAccountInputResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<GetQuitRefundInfoUploadResponse> GetQuitRefundInfoUploadAsync(GetQuitRefundInfoUploadRequest request)
            => PostAsync(_endpointTable.KAQT07, request.Header, request.ToJson, GetQuitRefundInfoUploadResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RequestQuitRefundInfoUploadResponse> RequestQuitRefundInfoUploadAsync(RequestQuitRefundInfoUploadRequest request)
            => PostAsync(_endpointTable.KAQT08, request.Header, request.ToJson, RequestQuitRefundInfoUploadResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RequestServInfoChgResponse> RequestServInfoChgAsync(RequestServInfoChgRequest request)
            => PostAsync(_endpointTable.KASI01, request.Header, request.ToJson, RequestServInfoChgResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RequestSFChargeResponse> RequestSFChargeAsync(RequestSFChargeRequest request)
            => PostAsync(_endpointTable.KHSF01, request.Header, request.ToJson, RequestSFChargeResponse.Parse, r => r.Header);

        #endregion

        #region NAKHTK

        /// <inheritdoc/>
        public Task<GetPassMenuInfoResponse> GetPassMenuInfoAsync(GetPassMenuInfoRequest request)
            => PostAsync(_endpointTable.KHTK01, request.Header, request.ToJson, GetPassMenuInfoResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<GetPurchaseRefundPassInfoResponse> GetPurchaseRefundPassInfoAsync(GetPurchaseRefundPassInfoRequest request)
            => PostAsync(_endpointTable.KHTK02, request.Header, request.ToJson, GetPurchaseRefundPassInfoResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RequestPassPurchaseResponse> RequestPassPurchaseAsync(RequestPassPurchaseRequest request)
            => PostAsync(_endpointTable.KHTK03, request.Header, request.ToJson, RequestPassPurchaseResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<GetPassFareInfoResponse> GetPassFareInfoAsync(GetPassFareInfoRequest request)
            => PostAsync(_endpointTable.KHTK04, request.Header, request.ToJson, GetPassFareInfoResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RequestPassRefundResponse> RequestPassRefundAsync(RequestPassRefundRequest request)
            => PostAsync(_endpointTable.KHTK06, request.Header, request.ToJson, RequestPassRefundResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<DeletePassReservationResponse> DeletePassReservationAsync(DeletePassReservationRequest request)
            => PostAsync(_endpointTable.KHTK07, request.Header, request.ToJson, DeletePassReservationResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RequestPassTokenResponse> RequestPassTokenAsync(RequestPassTokenRequest request)
            => PostAsync(_endpointTable.KHTK08, request.Header, request.ToJson, RequestPassTokenResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<ReserveSchoolPassResponse> ReserveSchoolPass(ReserveSchoolPassRequest request)
            => PostAsync(_endpointTable.KHTK09, request.Header, request.ToJson, ReserveSchoolPassResponse.Parse, r => r.Header);

        #endregion

        #region NAPOCS / NASPPR

        /// <inheritdoc/>
        public Task<GetPointChargeAmountResponse> GetPointChargeAmountAsync(GetPointChargeAmountRequest request)
            => PostAsync(_endpointTable.POCS01, request.Header, request.ToJson, GetPointChargeAmountResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RequestPointChargeResponse> RequestPointChargeAsync(RequestPointChargeRequest request)
            => PostAsync(_endpointTable.POCS02, request.Header, request.ToJson, RequestPointChargeResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<GetSuicaPocketInfoResponse> GetSuicaPocketInfoAsync(GetSuicaPocketInfoRequest request)
            => PostAsync(_endpointTable.SPPR01, request.Header, request.ToJson, GetSuicaPocketInfoResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RequestSuicaPocketReceiveResponse> RequestSuicaPocketReceiveAsync(RequestSuicaPocketReceiveRequest request)
            => PostAsync(_endpointTable.SPPR02, request.Header, request.ToJson, RequestSuicaPocketReceiveResponse.Parse, r => r.Header);

        #endregion

        #region NAVAMC / NAVARI / NAVASP / NAVAUR / NATEST

        /// <inheritdoc/>
        public async Task<GetBeforeChgCardInfoResponse> GetBeforeChgCardInfoAsync(GetBeforeChgCardInfoRequest request)
        {
            // As with the card-info call, SetOptimist runs after PostAsync's own optimist update.
            var response = await PostAsync(_endpointTable.VAMC01, request.Header, request.ToJson, GetBeforeChgCardInfoResponse.Parse, r => r.Header);
            _optimistContainer.SetOptimist(response);
            return response;
        }

        /// <inheritdoc/>
        public Task<RequestSpModelChgResponse> RequestSpModelChgAsync(RequestSpModelChgRequest request)
            => PostAsync(_endpointTable.VAMC02, request.Header, request.ToJson, RequestSpModelChgResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RequestNextDaySFChargeResponse> RequestNextDaySFChargeAsync(RequestNextDaySFChargeRequest request)
            => PostAsync(_endpointTable.VARI01, request.Header, request.ToJson, RequestNextDaySFChargeResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<GetAppStartUpInfoResponse> GetAppStartUpInfoAsync(GetAppStartUpInfoRequest request)
            => PostAsync(_endpointTable.VASP01, request.Header, request.ToJson, GetAppStartUpInfoResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<DeleteCardResponse> DeleteCardAsync(DeleteCardRequest request)
            => PostAsync(_endpointTable.VASP02, request.Header, request.ToJson, DeleteCardResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<GetCardResponse> GetCardAsync(GetCardRequest request)
            => PostAsync(_endpointTable.VASP03, request.Header, request.ToJson, GetCardResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<RequestUseDateRenewResponse> RequestUseDateRenewAsync(RequestUseDateRenewRequest request)
            => PostAsync(_endpointTable.VAUR01, request.Header, request.ToJson, RequestUseDateRenewResponse.Parse, r => r.Header);

        /// <inheritdoc/>
        public Task<IssueNewCardResponse> IssueNewCardAsync(IssueNewCardRequest request)
            => PostAsync(null, request.Header, request.ToJson, IssueNewCardResponse.Parse, r => r.Header);

        #endregion

        #region トークン・IDm

        /// <inheritdoc/>
        public async Task<bool> TryGetAccessTokenAsync(string refreshToken, IList<string> idms)
        {
            // No request is sent without a refresh token.
            if (string.IsNullOrEmpty(refreshToken))
            {
                return false;
            }

            var request = new GetAccessTokenRequest();
            request.Header.BusinessType = GetAccessTokenRequest.BusinessType_00;
            // A null IDm list adds no cards; otherwise each IDm becomes one card entry, in list
            // order.
            foreach (var idm in idms ?? new List<string>())
            {
                request.AddCard(idm);
            }
            request.SetRefreshToken(refreshToken);

            try
            {
                // GetAccessTokenAsync stores the returned tokens, so a successful call also
                // changes the access token used by later requests.
                var response = await GetAccessTokenAsync(request);
                // Success requires a non-empty access token; a reply that passes the result-code
                // check but carries no token still yields false.
                return !string.IsNullOrEmpty(response.Result?.AccessToken);
            }
            catch (ServerException ex)
            {
                // Only ServerException and its subclasses become false; HttpRequestException and
                // timeouts still reach the caller.
                _logger?.Warn(TAG, $"{nameof(TryGetAccessTokenAsync)} failed: {ex.Message}");
                return false;
            }
        }

        /// <inheritdoc/>
        public void ClearAccessToken() => _accessToken = null;

        /// <inheritdoc/>
        public void TempStoreAccessToken() => _tempAccessToken = _accessToken;

        /// <inheritdoc/>
        public void RestoreAccessToken() => _accessToken = _tempAccessToken;

        /// <inheritdoc/>
        public void ClearRefreshToken() => _refreshToken = null;

        /// <inheritdoc/>
        public void UpdateIDms(IEnumerable<string> idms)
        {
            // Null and empty IDms are dropped, and a null input gives an empty list; the list is
            // newly built, so later changes to the input do not affect it.
            _idms = idms?.Where(idm => !string.IsNullOrEmpty(idm)).ToList() ?? new List<string>();
        }

        /// <summary>
        /// 対象のIDmリストを更新する（IDm は CID の末尾16桁）。
        /// </summary>
        public void UpdateIDmsByCids(IEnumerable<string> cids)
        {
            // For example, a 20-character CID yields its characters 5 to 20 (Substring(4)); CIDs
            // that are null or shorter than 16 characters are skipped.
            const int idmLength = 16;
            UpdateIDms(cids?.Where(cid => cid != null && cid.Length >= idmLength).Select(cid => cid.Substring(cid.Length - idmLength)));
        }

        #endregion

        #region GET

        /// <inheritdoc/>
        public async Task<HttpResponseMessage?> GetAsync(Uri requestUri, DateTimeOffset? ifModifiedSince = default, IEnumerable<(string, string)>? additionalHeaders = null)
        {
            // Unlike PostAsync, this GET has no body, no JWS signature and no Authorization
            // header.
            var requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
            SetCommonHeaders(requestMessage);
            if (ifModifiedSince.HasValue)
            {
                requestMessage.Headers.IfModifiedSince = ifModifiedSince;
            }
            // Extra headers are added without validation after the common ones; a name that is
            // already present gets a further value instead of being replaced.
            foreach (var (name, value) in additionalHeaders ?? Enumerable.Empty<(string, string)>())
            {
                requestMessage.Headers.TryAddWithoutValidation(name, value);
            }

            _mitSdkLogger?.BeforeSendGetRequestMessage(requestMessage);
            // Non-success statuses, including 503, do not throw here; the caller checks the status
            // and owns the returned response, including disposing of it.
            var responseMessage = await _httpClient.SendAsync(requestMessage);
            if (_mitSdkLogger != null) await _mitSdkLogger.ResponseMessage(responseMessage);
            return responseMessage;
        }

        #endregion
    }
}
