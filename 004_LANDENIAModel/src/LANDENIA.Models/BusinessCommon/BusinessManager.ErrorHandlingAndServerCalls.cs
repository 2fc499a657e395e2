/*
 * Maps exceptions from business code, the card SDK and server calls to a handling exception type
 * and a display message, and makes the HTTP calls to the app's API server and to the MPF server,
 * turning failed statuses and result codes into those same handling types.
 * GetHandlingTypeAndMessageId picks the first matching pattern, resolves the message text through
 * GetMessage and logs the outcome. CallLandeniaServerInterface sends a JWS-encoded POST, retries
 * once after refreshing the access token on 401, and stores the parsed response on the passed API
 * object and in the business session store. CallLandeniaServerInterfaceOidc sends a form POST with
 * Basic authorization and reads a 400 body as an error reply. CallMpfServerInterface does a
 * conditional GET and returns parsed JSON, raw bytes or a not-modified result, while the header
 * setup and the result-code check both read AppInfo from the app session store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using LANDENIA.Common;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Web;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.BusinessCommon.Web;
using LANDENIA.Models.BusinessCommon.Web.Jws;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;
using Newtonsoft.Json;
using RestartException = LANDENIA.Models.BusinessCommon.Exceptions.RestartException;
using System.Net.Http.Headers;
using LANDENIA.Common.Session;
using Newtonsoft.Json.Linq;

namespace LANDENIA.Models.BusinessCommon
{
    /// <summary>
    /// 業務共通コンポーネント
    /// </summary>
    public partial class BusinessManager : ISingletonService
    {
        /// <summary>
        /// 例外からハンドリングのタイプと、メッセージIDを取得する
        /// </summary>
        /// <param name="exception">例外</param>
        /// <returns>ハンドリングのタイプとメッセージID</returns>
        public (Type HandlingType, string MessageId, string TransactionId) GetHandlingTypeAndMessageId(Exception exception)
        {
            // 分類（業務コードの例外、MITのハンドル外の例外、MITのメッセージID固定の例外、MITのメッセージIDマップの例外、MITのサーバ応答エラーパターンの例外）で分ける
            (Type? handlingType, string? messageId) = exception switch
            {
                // 業務コードの例外の場合メッセージIDを返却する
                AppBusinessException appBusinessException => (appBusinessException.GetType(), appBusinessException.MessageId),

                // MITのハンドル外の例外
                MitSdkUnhandledException => (typeof(RestartException), MitSdkUnhandledExceptionMessageId),

                // MITのメッセージID固定の例外
                TorvaRia.MitSdk.RestartException {InnerException: NetworkException } mitSdkRestartException 
                    => (typeof(RestartException), NetworkExceptionMessageId),
                TorvaRia.MitSdk.RestartException { InnerException: ServerBusinessException serverBusinessException } mitSdkRestartException 
                    => (typeof(RestartException), serverBusinessException.ResultDetailCode),
                TorvaRia.MitSdk.RestartException => (typeof(RestartException), RestartExceptionMessageId),
                NetworkException => (typeof(ReExecutableException), NetworkExceptionMessageId),
                AuthorizationException => (typeof(RestartException), AuthorizationExceptionMessageId),
                ServerUnavailableException serverUnavailableException => string.IsNullOrEmpty(serverUnavailableException.ResultCode) ?
                    (typeof(BusinessAbortException), ServerUnavailableExceptionNoneResultMessageId):
                    (typeof(BusinessAbortException), serverUnavailableException.ResultDetailCode),
                ServerSystemException => (typeof(RestartException), ServerSystemExceptionMessageId),
                ServerBusinessException serverBusinessException when serverBusinessException.ResultCode == "2101" => (typeof(ReExecutableException), serverBusinessException.ResultDetailCode),
                ServerBusinessException serverBusinessException when businessAbortResultCodeList.Contains(serverBusinessException.ResultCode) => (typeof(BusinessAbortException), serverBusinessException.ResultDetailCode),
                ServerBusinessException serverBusinessException => (typeof(AppAbortException), serverBusinessException.ResultDetailCode),

                // MITのメッセージIDマップの例外
                ICCardFeliCaEventException mitSdkException => (typeof(ReExecutableException), string.Format(
                    ICCardFeliCaEventExceptionMessageId,
                    mitSdkException.ID ?? 0,
                    mitSdkException.Type ?? 0)),
                ICCardFeliCaException mitSdkException when mitSdkException.Type == 31 => (typeof(RestartException), string.Format(
                    ICCardFeliCaExceptionMessageId,
                    mitSdkException.ID ?? 0,
                    mitSdkException.Type ?? 0)),
                ICCardFeliCaException mitSdkException => (typeof(ReExecutableException), string.Format(
                    ICCardFeliCaExceptionMessageId,
                    mitSdkException.ID ?? 0,
                    mitSdkException.Type ?? 0)),
                ICCardMfiClientException mitSdkException when mitSdkException.Type == 31 => (typeof(RestartException), string.Format(
                    ICCardMfiClientExceptionMessageId,
                    mitSdkException.ID ?? 0,
                    mitSdkException.Type ?? 0)),
                ICCardMfiClientException mitSdkException => (typeof(ReExecutableException), string.Format(
                    ICCardMfiClientExceptionMessageId,
                    mitSdkException.ID ?? 0,
                    mitSdkException.Type ?? 0)),
                ICCardBaseMfiEventException mitSdkException when mitSdkException.Type == 31 ||
                                                                 mitSdkException.Type == 157 => (typeof(RestartException), string.Format(
                    ICCardBaseMfiEventExceptionMessageId,
                    mitSdkException.ID ?? 0,
                    mitSdkException.Type ?? 0)),
                ICCardBaseMfiEventException mitSdkException => (typeof(ReExecutableException), string.Format(
                    ICCardBaseMfiEventExceptionMessageId,
                    mitSdkException.ID ?? 0,
                    mitSdkException.Type ?? 0)),
                ICCardInvalidStartResultCodeException invalidStartResultCodeException => 
                    (typeof(RestartException), 
                        string.Format(ICCardInvalidStartResultCodeExceptionMessageId, invalidStartResultCodeException.StartResultCode < 0 ? 1: 0, Math.Abs(invalidStartResultCodeException.StartResultCode))),
                ICCardIssuingException issueException when issueException.Reason == IosFeliCaException.IssueErrorReasons.ENTITLEMENT_REQUIRED =>
                    (typeof(BusinessAbortException), IssueErrorReasonsEntitlementRequiredMessageId),
                ICCardIssuingException issueException when issueException.Reason == IosFeliCaException.IssueErrorReasons.ACTIVATION_TAKING_MUCH_TIME =>
                    (typeof(BusinessAbortException), IssueErrorReasonsActivationTakingMuchTimeMessageId),
                ICCardIssuingException issueException when issueException.Reason == IosFeliCaException.IssueErrorReasons.USER_CANCELLED =>
                    (typeof(BusinessAbortException), IssueErrorReasonsUserCancelledMessageId),
                ICCardIssuingException issueException when issueException.Reason == IosFeliCaException.IssueErrorReasons.SYSTEM_CANCELLED =>
                    (typeof(BusinessAbortException), IssueErrorReasonsSystemCancelledRequiredMessageId),
                ICCardIssuingException issueException when issueException.Reason == IosFeliCaException.IssueErrorReasons.UNSUPPORTED =>
                    (typeof(BusinessAbortException), IssueErrorReasonsUnsupportedMessageId),
                ICCardIssuingException issueException when issueException.Reason == IosFeliCaException.IssueErrorReasons.ABORTED =>
                    (typeof(RestartException), IssueErrorReasonsAbortedMessageId),
                // 上記以外の場合は対象外の例外
                _ => (null, null)
            };

            // 原因別のハンドリングに変換できる場合はハンドリングを行う
            _logger.Error(GetType().FullName, $"Error Occurred. HandlingType:{handlingType?.Name ?? "No Handling"}, MsgId:{messageId}");
            // handlingType and messageId come from the first switch arm that matches, so arm order
            // matters: a ServerBusinessException with ResultCode "2101" becomes
            // ReExecutableException before the business-abort code list is checked, and an
            // ICCardInvalidStartResultCodeException with StartResultCode -5 formats its ID with
            // arguments 1 and 5 (12 would give 0 and 12). Unmatched exceptions leave both null,
            // which is logged as "No Handling". This variable receives the message text resolved
            // from the ID.
            string? widgetMessage;

            // メッセージIDからMsgxxxファイルのメッセージを取得する
            try
            {
                // With no message ID there is nothing to look up, so the text stays null and the
                // unmatched case returns (null, null, null).
                widgetMessage = messageId is not null ? GetMessage(messageId) : null;
            }
            catch (Exception)
            {
                // メッセージIDからMsgxxxファイルのメッセージが取得できなかった場合
                widgetMessage = GetMessage(NotFoundMessageErrorMessageId, messageId ?? "");
                // When the ID has no entry in the message files, the fallback text embeds the
                // missing ID and the handling is raised to AppAbortException whatever the first
                // mapping chose.
                handlingType = typeof(AppAbortException);
            }

            // The second tuple element carries the resolved message text, not the ID; the raw
            // message ID goes out as the third element.
            return (handlingType, widgetMessage, messageId);
        }

        /// <summary>
        /// 引数で受けた例外のデータ型をAppErrorTypeのタイプに変更して返却する
        /// </summary>
        /// <param name="handlingType">例外のデータ型</param>
        /// <returns>AppErrorType</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static AppErrorType AppExceptionToErrorType(Type? handlingType) => handlingType switch
        {
            not null when handlingType == typeof(AppAbortException) => AppErrorType.AppAbort,
            not null when handlingType == typeof(RestartException) => AppErrorType.Reboot,
            not null when handlingType == typeof(BusinessAbortException) => AppErrorType.BusinessAbort,
            not null when handlingType == typeof(ForceUpdateRequiredException) => AppErrorType.RequiredAppVersion,
            not null when handlingType == typeof(GoogleAccountUpdateException) => AppErrorType.GoogleAccountUpdate,
_ => throw new ArgumentException("引数のデータ型が想定外の値です。")
        };

        /// <summary>
        /// ICOCAサーバ連携API実施
        ///
        /// ・ICOCAサーバにアクセスし、ResponseオブジェクトをJSON変換してICOCAインターフェースの返却値のResponseINnerプロパティに設定する。
        /// ・401エラーの場合はアクセストークンを再発行し、ICOCAサーバにアクセスする。
        /// </summary>
        /// <typeparam name="TReq">リクエスト内容のデータ型</typeparam>
        /// <typeparam name="TRes">レスポンス内容のデータ型</typeparam>
        /// <param name="requestRelativePath">リクエストのAPIのエンドポイント</param>
        /// <param name="landeniaApiInfo">ICOCAインターフェースの返却値</param>
        /// <returns></returns>
        /// <exception cref="AppAbortException">ICOCAサーバのアクセスが失敗した場合</exception>
        public async Task CallLandeniaServerInterface<TReq, TRes>(
            [DisallowNull] string requestRelativePath,
            [DisallowNull] ILandeniaApiInfo<TReq, TRes> landeniaApiInfo
        )
            where TReq : class
            where TRes : BaseLandeniaApiResponseInfo
        {
            // リクエストを含む本文の作成
            // 本文のコンテンツ
            string contentStr = _jwsEncoder.JwsEncode(landeniaApiInfo.Request);

            // API URLの指定
            Uri requestUri = new(AppMasterInfo.MobileLANDENIAWebAPIRootUrl + requestRelativePath);

            // POST送信
            HttpResponseMessage response = await PostRequestAsync();

            // リトライ2回目
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                // アクセストークンの更新
                await RefreshLandeniaAccessToken();

                // POST送信
                response = await PostRequestAsync();

            }


            // ステータスが200以外ならAppExceptionをスローする
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // Reached when the status is not 200 even after the single retry, so a 401 here
                // means the refreshed token was also refused and the app is sent to restart. Each
                // status maps to a fixed message ID and a four-digit code; any status not listed
                // falls to the generic AppAbortException.
                AppBusinessException exception = response.StatusCode switch
                {
                    // サーバの入力チェックでNG
                    HttpStatusCode.BadRequest => new AppAbortException("MECL000020001", "1400"),
                    // 結合トークンとアクセストークンの検証に失敗
                    HttpStatusCode.Unauthorized => new RestartException("MECL000020002", "1401"),
                    // サーバシステムエラー（JSON関連）
                    HttpStatusCode.InternalServerError => new AppAbortException("MECL000020003", "1500"),
                    // サーバメンテナンス中
                    HttpStatusCode.ServiceUnavailable => new BusinessAbortException("MECL000020004", "1503"),
                    _ => new AppAbortException("MECL000020005", "1700")
                };
                // The server body is not read on this path, so nothing from a failed response
                // reaches the caller except the mapped exception.
                throw exception;
            }

            // 応答電文本文を取得
            string resContentStr = await response.Content.ReadAsStringAsync();
            // Stays unassigned only on the JSON-failure path, which always throws, so the
            // result-code check below sees a value set by the deserializer.
            TRes? resObj;
            // Only JsonException is turned into an AppAbortException; any other failure while
            // reading or converting passes up unchanged.
            try
            {
                // 応答電文をJSON変換
                resObj = JsonConvert.DeserializeObject<TRes>(resContentStr);
            }
            catch (JsonException)
            {
                // JSONの変換に失敗
                throw new AppAbortException("MECL000020006", "1800");
            }

            // 処理結果判定
            if (!this.Contains(resObj.Header.ResultCode, new string[]{ "0000", "0200" }))
            {
                // AppInfo is read from the app session store only when the result code is not a
                // success, to pick the message ID by platform.
                AppInfo appInfo = Session.Get<IAppSessionStore, AppInfo>();
                // Only an exact match with the Android constant counts as Android; every other OS
                // value takes the second message ID.
                bool isAndroid = appInfo.TerminalInfo.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid;
                // "0000" and "0200" count as success and never get here. "0100" asks for a forced
                // update, "0300" yields code "1230" with a different message ID per OS, "0400"
                // maps to "1240", and any other result code becomes an AppAbortException with only
                // code "1270".
                AppBusinessException exception = resObj.Header.ResultCode switch
                {
                    "0100" => new ForceUpdateRequiredException("1210"),
                    "0300" => isAndroid ? new AppAbortException("MECL000020008", "1230") : new AppAbortException("MECL000020011", "1230"),
                    "0400" => new AppAbortException("MECL000020009", "1240"),
                    _ => new AppAbortException("1270"),
                };
                // エラー画面詳細より出力ログが膨大なため、ここでのログ出力は行わない
                throw exception;
            }

            // LANDENIA API レスポンスをハンドリングメソッドの返却値にセットしてセッションにPUTする
            landeniaApiInfo.Response = resObj;
            // The parsed response is set on the caller's object first, so the copy put into the
            // business session store already holds the response that later screens read.
            Session.Put<IBusinessSessionStore>(landeniaApiInfo);

            // ICOCAサーバへのPOST送信
            async Task<HttpResponseMessage> PostRequestAsync()
            {
                // A new content object is built from the same JWS string on each call, so the
                // retry after a token refresh sends the identical body to the same URI.
                return await _landeniaHttpClient.PostAsync(requestUri, (new AuthorizableStringConverter(contentStr) as IAuthorizableContentConverter).ReadAsContent());
            }
        }

        /// <summary>
        /// ICOCAサーバOIDC連携API実施
        ///
        /// ・ICOCAサーバにアクセスし、ResponseオブジェクトをJSON変換してICOCAインターフェースの返却値のResponseINnerプロパティに設定する。
        /// </summary>
        /// <typeparam name="TReq">リクエスト内容のデータ型</typeparam>
        /// <param name="requestRelativePath">リクエストのAPIのエンドポイント</param>
        /// <param name="landeniaOidcApiInfo">ICOCAインターフェースの返却値</param>
        /// <returns></returns>
        /// <exception cref="AppAbortException">ICOCAサーバのアクセスが失敗した場合</exception>
        public async Task CallLandeniaServerInterfaceOidc<TReq>(
            [DisallowNull] string requestRelativePath,
            [DisallowNull] ILandeniaOidcApiData<TReq> landeniaOidcApiInfo
        )
            where TReq : class
        {
            // リクエストプロパティを、DataMemberAttribute.Name（キー）、プロパティの値（値）のForm形式リストに変換
            IEnumerable<(string, string)> requestObjects = typeof(TReq).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(prop => prop.GetCustomAttribute<DataMemberAttribute>() != null)
                .Select(prop => (prop.GetCustomAttribute<DataMemberAttribute>()!.Name, (string)prop.GetValue(landeniaOidcApiInfo.Request)!));

            // Basic認証のパラメータ
            List<(string, string)> additionalHeader = new()
            {
                ("Authorization", "Basic " + SecretConstants.Oidc.AUTH_TEXT)
            };

            // API URLの指定
            Uri requestUri = new(AppMasterInfo.MobileLANDENIAWebAPIRootUrl + requestRelativePath);

            // ICOCAサーバにフォーム形式で送に実施
            HttpResponseMessage response;
            // Only a TaskCanceledException, which HttpClient raises on timeout, is handled; other
            // transport errors pass up unchanged.
            try
            {
                // The form pairs come from the request properties that carry DataMemberAttribute,
                // keyed by its Name, and the Basic Authorization header is added to this request
                // only.
                response = await _landeniaHttpClient.PostFormAsync(requestUri, requestObjects, additionalHeaders: additionalHeader);
            }
            catch (TaskCanceledException e)
            {
                // The original exception is logged here because the exception thrown next carries
                // only a message ID and code.
                _logger.Error(GetType().FullName, "HTTPリクエストタイムアウトしました。", e);
                // A timeout is treated as retryable, unlike the status errors below, which abort
                // or restart.
                throw new ReExecutableException("MECL000020007", "1900");
            }

            // 400 is let through with 200 because the server puts an error body in a 400 reply,
            // which is parsed and inspected below.
            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.BadRequest)
            {
                // A 401 means forced update only when an X-Landenia-Versionup header is present
                // and one of its values is exactly "force"; any other 401 leads to restart.
                AppBusinessException exception = response.StatusCode switch
                {
                    // 個々の認証に失敗した場合、不正な値が設定されている場合（pkceのverifierが想定外の文字列）
                    HttpStatusCode.Unauthorized when response.Headers.Contains("X-Landenia-Versionup") && response.Headers.GetValues("X-Landenia-Versionup").Contains("force") => new ForceUpdateRequiredException("1210"),
                    HttpStatusCode.Unauthorized => new RestartException("MECL000020002", "1401"),
                    // サーバシステムエラー（JSON関連）
                    HttpStatusCode.InternalServerError => new AppAbortException("MECL000020003", "1500"),
                    // サーバメンテナンス中
                    HttpStatusCode.ServiceUnavailable => new BusinessAbortException("MECL000020004", "1503"),
                    _ => new AppAbortException("MECL000020005", "1700")
                };
                // As in the other server call, the body of a failed status is not read before
                // throwing.
                throw exception;
            }

            // 応答電文本文を取得
            string responseString = await response.Content.ReadAsStringAsync();
            // The same response shape is used for success and for the 400 error body, so Error is
            // simply unset on a normal reply.
            BaseLandeniaOidcApiData<TReq>.ResponseInnerClass? resObj;
            // Only JsonException is caught; the status decides which of two codes a parse failure
            // reports.
            try
            {
                // 応答電文をJSON変換
                resObj = JsonConvert.DeserializeObject<BaseLandeniaOidcApiData<TReq>.ResponseInnerClass>(responseString);
            }
            catch (JsonException)
            {
                // JSONの変換に失敗
                if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    // A 400 whose body is not valid JSON gets the same "1400" result as a 400 with
                    // an unrecognized error.
                    throw new AppAbortException("MECL000020001", "1400");
                }
                // A 200 with unparseable JSON is reported as a conversion failure, code "1800".
                throw new AppAbortException("MECL000020006", "1800");
            }

            // 処理結果判定
            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                // Error固有の判定。認証コードの有効期限切れなどはRestartExceptionに流し、検知不能な不正な値が【モ-SIO-11】OIDCサービスインタフェース.xlsxのICOCAサーバ返却可能エラーコード一覧で検知可能になっている。
                // https://developers.google.com/identity/openid-connect/openid-connect?hl=ja#server-flow
                // ICOCAサーバのオリジナルエラー
                // 【モ-SIO-11】OIDCサービスインタフェース.xlsx
                if (resObj.Error != null && resObj.Error.Equals("invalid_grant"))
                {
                    // invalid_grant is the OAuth 2.0 error for a rejected or expired grant, so the
                    // flow is restarted instead of aborting the app.
                    throw new RestartException("MECL000020010", "1290");
                }
                // Every other 400 error, including one with no Error value, ends as an input-check
                // failure and the response is not stored.
                throw new AppAbortException("MECL000020001", "1400");
            }

            // LANDENIA API レスポンスをハンドリングメソッドの返却値にセットしてセッションにPUTする
            landeniaOidcApiInfo.Response = resObj;
            // Only a 200 reply reaches here; it is stored on the caller's object and in the
            // business session store, as the JWS call does.
            Session.Put<IBusinessSessionStore>(landeniaOidcApiInfo);
        }

        /// <summary>
        /// ICOCAサーバ共通の初期化処理
        /// </summary>
        public void InitLandeniaServerInterface()
        {
            // ユーザーエージェントを設定する
            _landeniaHttpMessageHandler.DefaultHeaders = new (string, string)[]
            {
                ("User-Agent", GetUserAgentFromAppInfo()),
                ("X-Landenia-Header", AppMasterInfo.Uuid),
                ("Accept-Language", "ja"),
            };
        }

        /// <summary>
        /// セッションからユーザーエージェント情報を取得する
        /// </summary>
        /// <returns></returns>
        public string GetUserAgentFromAppInfo()
        {
            // Reads the user-agent parts from AppInfo in the app session store.
            AppInfo.UserAgentInnerClass userAgentInfo = Session.Get<IAppSessionStore, AppInfo>().UserAgent;
            // Only the device name is URL-encoded, so a space in it becomes "+"; for example
            // OsName "Android", DeviceName "My Phone", SdkVersion "33", OsVersion "13" and
            // AppVersion "1.2.0" give "Android/My+Phone (Ver 33; 13; 1.2.0)".
            string userAgent = $"{userAgentInfo.OsName}/{System.Net.WebUtility.UrlEncode(userAgentInfo.DeviceName)} (Ver {userAgentInfo.SdkVersion}; {userAgentInfo.OsVersion}; {userAgentInfo.AppVersion})";
            // ExtraInfo that is null, empty or only whitespace is left out entirely.
            if (!String.IsNullOrWhiteSpace(userAgentInfo.ExtraInfo))
            {
                // Appended after one space, so the example above becomes "Android/My+Phone (Ver
                // 33; 13; 1.2.0) extra" when ExtraInfo is "extra".
                userAgent += $" {userAgentInfo.ExtraInfo}";
            }

            // The result is used as the User-Agent default header by InitLandeniaServerInterface.
            return userAgent;
        }

        /// <summary>
        /// MPFサーバ連携API実施
        /// </summary>
        /// <typeparam name="TRes">レスポンス内容のデータ型</typeparam>
        /// <param name="requestUrl">リクエストURL（外部URLは動的に設定）</param>
        /// <param name="ifModifiedSince">指定日時以降に対象更新があった場合のみレスポンスを取得する場合は指定</param>
        /// <returns></returns>
        /// <exception cref="AppAbortException">MPFサーバ連携APIの呼び出しに失敗した場合</exception>
        public async Task<MpfServerResponseInfo<TRes>> CallMpfServerInterface<TRes>(
            [DisallowNull] string requestUrl,
            string? ifModifiedSince = null
        )
            where TRes : class
        {
            // Last-Modifiedに指定する日時がセットされている場合はDateTimeOffsetに変換する
            DateTimeOffset? requestIfModifiedSince = null;
            // A null, empty or blank value leaves requestIfModifiedSince null, so the GET carries
            // no condition and always asks for the full content.
            if (!String.IsNullOrWhiteSpace(ifModifiedSince))
            {
                // The parse result is used as a DateTimeOffset to pass as the conditional date on
                // the request.
                DateTimeOffset.TryParse(ifModifiedSince, out DateTimeOffset dateTimeOffset);
                // Assigned inside the branch so that only a non-blank input sets a condition.
                requestIfModifiedSince = dateTimeOffset;
            }

            // MPFサーバにGETで送信
            HttpResponseMessage response;
            // Only a timeout is handled here; other transport errors pass up unchanged.
            try
            {
                // The absolute URL is used as given, unlike the other server calls, which join a
                // relative path to the API root URL.
                response = await _mpfHttpClient.GetAsync(new Uri(requestUrl), default, requestIfModifiedSince);
            }
            catch (TaskCanceledException e)
            {
                // The exception is logged because the thrown exception keeps only a message ID and
                // code.
                _logger.Error(GetType().FullName, "HTTPリクエストタイムアウトしました。", e);
                // A timeout is treated as retryable, with the 2xxx code range this server uses.
                throw new ReExecutableException("MECL000030007", "2900");
            }

            // 応答ステータスが304だった場合はコンテンツが更新されていないとみなし、nullを返却する
            switch (response.StatusCode)
            {
                // A 304 returns a result whose content and last-modified value are both null, so
                // the caller can keep its earlier copy; this check runs before the non-200 check
                // that would otherwise throw.
                case HttpStatusCode.NotModified:
                    // コンテンツは更新されていないのでnullを返す
                    return new MpfServerResponseInfo<TRes>(null, response.StatusCode, null);
            }

            // ステータスが200以外ならAppExceptionをスローする
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // Unlike the API server calls, a 503 from this server maps to
                // ReExecutableException, so the user can try again instead of the business being
                // aborted.
                AppBusinessException exception = response.StatusCode switch
                {
                    // 個人端末特化型インタフェースサーバ（以下個人端末API）内での例外（リソースを見つけられない、リクエストの数が多過ぎる、認証情報不正なのはICOCAアプリ制御上発生しないため対象外。商品DLLのコード参考）
                    HttpStatusCode.BadRequest => new AppAbortException("MECL000030001", "2400"),
                    // 認証エラー
                    HttpStatusCode.Unauthorized => new RestartException("MECL000030002", "2401"),
                    // 個人端末APIのシステムエラー（未定義エラー）
                    HttpStatusCode.InternalServerError => new AppAbortException("MECL000030003", "2500"),
                    // サーバメンテナンス中
                    HttpStatusCode.ServiceUnavailable => new ReExecutableException("MECL000030004", "2503"),
                    _ => new AppAbortException("MECL000030005", "2700")
                };
                // No body is read for a failed status.
                throw exception;
            }

            // レスポンスオブジェクト化
            try
            {
                // 型がbyte[]ならResponse.Contentから直接取得する（画像ファイルのダウンロード）
                TRes? resObj;
                // TRes is checked against byte[] at run time, so one generic method serves both
                // binary downloads and JSON replies.
                if (typeof(TRes) == typeof(byte[]))
                {
                    // The "as" cast always succeeds on this path because TRes is byte[] here.
                    resObj = await response.Content.ReadAsByteArrayAsync() as TRes;
                }
                // 型がbyte[]以外なら応答電文GETしてJSONから変換する
                else
                {
                    // Any other type is parsed from the body as JSON; a JsonException is caught
                    // below and turned into an AppAbortException.
                    resObj = JsonConvert.DeserializeObject<TRes>(await response.Content.ReadAsStringAsync());
                }

                // Taken from the content headers and turned into text with
                // DateTimeOffset.ToString; null when the server sent no Last-Modified header.
                string? lastModified = response.Content.Headers.LastModified?.ToString();

                // Returns the object, the status (200 here) and the last-modified text together,
                // matching the 304 case's shape.
                return new MpfServerResponseInfo<TRes>(resObj, response.StatusCode, lastModified);
            }
            catch (JsonException e)
            {
                // Only JSON failures are logged and mapped to code "2800"; the byte[] path reads
                // raw bytes and does not parse JSON.
                _logger.Error(GetType().FullName, "応答電文の変換に失敗しました。", e);
                // JSONの変換に失敗
                throw new AppAbortException("MECL000030006", "2800");
            }
        }
    }
}
