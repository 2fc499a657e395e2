/*
 * Runs SDK calls through one generic wrapper, signs the user in through a browser-based OIDC flow,
 * keeps the two refresh tokens and their update timestamps in step, checks whether the selected IC
 * card is inside a gate, formats a validity period for display, and checks session data before
 * screen navigation. Every CallAsyncSdkApi and CallSdkApi overload ends in the
 * three-type-parameter CallAsyncSdkApi. Unless the API name is excluded, that method calls
 * SyncTokenExpirationDate first, which may refresh both tokens. The methods share state through
 * the user, app and business session stores and through the secure-storage keys
 * "LandeniaRefreshToken" and "MitSdkRefreshToken". LoginAsnyc stores the code verifier and
 * one-time password in AppInfo, and GetLandeniaAccessToken later sends them to the token endpoint.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common;
using LANDENIA.Common.Config;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Session;
using LANDENIA.Common.Session.Constants;
using LANDENIA.Common.Utility;
using LANDENIA.Common.Web;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.BusinessCommon.Oidc;
using LANDENIA.Models.BusinessCommon.Web;
using LANDENIA.Models.DataModel.DataClass;
using IdentityModel.OidcClient.Browser;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;

namespace LANDENIA.Models.BusinessCommon
{
    /// <summary>
    /// ビジネスマネージャクラスです。
    /// </summary>
    public partial class BusinessManager : ISingletonService
    {
        /// <summary>
        /// SDKのAPIの返却値1件と戻り値なしの処理です。
        /// </summary>
        /// <typeparam name="TReq"></typeparam>
        /// <typeparam name="TRes"></typeparam>
        /// <typeparam name="TErrObj">戻り値2件型</typeparam>
        /// <param name="sdkApi"></param>
        /// <param name="parameter"></param>
        /// <param name="errorHandler"></param>
        /// <param name="IsAutoSaveSession"></param>
        /// <returns></returns>
        public async Task<(TRes result, TErrObj errObj)> CallAsyncSdkApi<TReq, TRes, TErrObj>(
            Func<TReq, Task<TRes>> sdkApi,
            TReq parameter,
            Func<SdkApiErrorArgs, TErrObj> errorHandler,
            bool IsAutoSaveSession = true,
            string? sdkApiName = null)
        {
            // Both values start at their defaults. When an SDK exception is handled and swallowed,
            // the caller gets default(TRes) paired with whatever the error handler returned. On
            // success, errObj stays default.
            var result = default(TRes);
            var errObj = default(TErrObj);
            // The name is used only to look up _syncTokenExclusionApiList. The wrapper overloads
            // pass the inner delegate's method name because the lambdas they build would not carry
            // the SDK method's name.
            if (sdkApiName == null)
            {
                sdkApiName = sdkApi.Method.Name;
            }

            try
            {

                // Token expiry dates are synchronized before the API runs unless the API name is
                // on the exclusion list. An exception thrown during that sync reaches the same
                // catch filter as one thrown by the API call itself.
                if (!_syncTokenExclusionApiList.Contains(sdkApiName))
                {
                    await this.SyncTokenExpirationDate();
                }


                // The SDK API is awaited here. If it throws, the session-saving block below is
                // skipped, so a failed call never stores its parameter or result.
                result = await sdkApi(parameter);

                // The parameter and result are written to the session only after the call
                // succeeds. The Action-based CallSdkApi overload passes false, so nothing is saved
                // for calls that return no value.
                if (IsAutoSaveSession)
                {
                    SetValue(parameter);
                    SetValue(result);
                }
#pragma warning disable CA1031 // 個別の処理でハンドルされる
            }
            catch (Exception e) when (IsMitException(e))
#pragma warning restore CA1031
            {
                // Only exceptions accepted by IsMitException reach this block. Any other exception
                // leaves the method without being logged or passed to the handler.
                _logger.Error(this.GetType().FullName, "MIT SDK Exception is Thrown.", e, memberName: "CallAsyncSdkApi");
                // With no handler, the exception is rethrown with its stack intact. Every overload
                // that takes no handler passes default, so SDK errors from those overloads always
                // propagate to the caller.
                if (errorHandler == null)
                {
                    throw;
                }

                var args = new SdkApiErrorArgs(e);
                errObj = errorHandler(args);

                // The handler must set Handled to suppress the exception. Otherwise the exception
                // is rethrown after the handler has already run, so the handler's side effects
                // still happen but its return value is discarded.
                if (!args.Handled)
                {
                    throw;
                }

            }

            return (result, errObj);
        }

        /// <summary>
        /// SDKのAPIの返却値1件と戻り値なしの処理です。
        /// </summary>
        /// <typeparam name="TReq"></typeparam>
        /// <typeparam name="TRes"></typeparam>
        /// <param name="sdkApi">SDKのAPI</param>
        /// <param name="parameter"></param>
        /// <param name="IsAutoSaveSession"></param>
        /// <returns></returns>
        public async Task<TRes> CallAsyncSdkApi<TReq, TRes>(
            Func<TReq, Task<TRes>> sdkApi,
            TReq parameter,
            bool IsAutoSaveSession = true)
            => (await this.CallAsyncSdkApi<TReq, TRes, SdkApiDummy>(sdkApi, parameter, default, IsAutoSaveSession, null)).result;

        /// <summary>
        /// SDKのAPIの返却値1件と戻り値なしの処理です。
        /// </summary>
        /// <typeparam name="TReq"></typeparam>
        /// <typeparam name="TErrObj"></typeparam>
        /// <param name="sdkApi">SDKのAPI</param>
        /// <param name="parameter"></param>
        /// <param name="errorHandler"></param>
        /// <param name="IsAutoSaveSession"></param>
        /// <returns></returns>
        public async Task<TErrObj> CallAsyncSdkApi<TReq, TErrObj>(
            Func<TReq, Task> sdkApi,
            TReq parameter,
            Func<SdkApiErrorArgs, TErrObj> errorHandler,
            bool IsAutoSaveSession = true)
            => (await this.CallAsyncSdkApi<TReq, SdkApiDummy, TErrObj>(
                async (TReq param) => { await sdkApi(param); return null; }, 
                parameter, 
                errorHandler, 
                IsAutoSaveSession, 
                sdkApi.Method.Name)).errObj;

        /// <summary>
        /// SDKのAPIの返却値1件と戻り値なしの処理です。
        /// </summary>
        /// <typeparam name="TReq"></typeparam>
        /// <param name="sdkApi">SDKのAPI</param>
        /// <param name="parameter"></param>
        /// <param name="IsAutoSaveSession"></param>
        /// <returns></returns>
        public async Task CallAsyncSdkApi<TReq>(
            Func<TReq, Task> sdkApi,
            TReq parameter,
            bool IsAutoSaveSession = true)
            => await this.CallAsyncSdkApi(sdkApi, parameter, default(Func<SdkApiErrorArgs, SdkApiDummy>), IsAutoSaveSession);

        /// <summary>
        /// SDKのAPIの返却値2件の処理です。
        /// </summary>
        /// <typeparam name="TRes">SDKの返却値の型</typeparam>
        /// <typeparam name="TErrObj">戻り値2件型</typeparam>
        /// <param name="sdkApi">SDKのAPI</param>
        /// <param name="errorHandler"></param>
        /// <param name="IsAutoSaveSession"></param>
        /// <returns></returns>
        public async Task<(TRes result, TErrObj errObj)> CallAsyncSdkApi<TRes, TErrObj>(
            Func<Task<TRes>> sdkApi,
            Func<SdkApiErrorArgs, TErrObj> errorHandler,
            bool IsAutoSaveSession = true)
            => await this.CallAsyncSdkApi<SdkApiDummy, TRes, TErrObj>(_ => sdkApi(), default, errorHandler, IsAutoSaveSession, sdkApi.Method.Name);

        /// <summary>
        /// SDKのAPIの返却値1件の処理です。
        /// </summary>
        /// <param name="sdkApi">SDKのAPI</param>
        /// <param name="IsAutoSaveSession"></param>
        /// <returns></returns>
        public async Task<TRes> CallAsyncSdkApi<TRes>(
            Func<Task<TRes>> sdkApi,
            bool IsAutoSaveSession = true)
            => (await this.CallAsyncSdkApi(sdkApi, default(Func<SdkApiErrorArgs, SdkApiDummy>), IsAutoSaveSession)).result;

        /// <summary>
        /// SDKのAPIの返却値1件の処理です。
        /// </summary>
        /// <param name="sdkApi">SDKのAPI</param>
        /// <param name="IsAutoSaveSession"></param>
        /// <returns></returns>
        public async Task<(TRes result, TErrObj errObj)> CallSdkApi<TRes, TErrObj>(
            Func<TRes> sdkApi,
            Func<SdkApiErrorArgs, TErrObj> errorHandler,
            bool IsAutoSaveSession = true)
            => await this.CallAsyncSdkApi(_ => Task.FromResult(sdkApi()), (SdkApiDummy)default, errorHandler, IsAutoSaveSession, sdkApi.Method.Name);

        /// <summary>
        /// SDKのAPIの返却値1件の処理です。
        /// </summary>
        /// <param name="sdkApi">SDKのAPI</param>
        /// <param name="IsAutoSaveSession"></param>
        /// <returns></returns>
        public async Task<TRes> CallSdkApi<TRes>(
            Func<TRes> sdkApi,
            bool IsAutoSaveSession = true)
            => (await this.CallSdkApi<TRes, SdkApiDummy>(sdkApi, default, IsAutoSaveSession)).result;

        /// <summary>
        /// SDKのAPIの返却値なしの処理です。<br/>
        /// 戻り値は2でおーばーるーどしています。
        /// </summary>
        /// <param name="sdkApi">SDKのAPI</param>
        /// <param name="errorHandler"></param>
        /// <returns></returns>
        public async Task<TErrObj> CallSdkApi<TErrObj>(
            Action sdkApi,
            Func<SdkApiErrorArgs, TErrObj> errorHandler)
            => (await this.CallAsyncSdkApi(_ => { sdkApi(); return Task.FromResult((SdkApiDummy)default); }, (SdkApiDummy)default, errorHandler, false, sdkApi.Method.Name)).errObj;

        /// <summary>
        /// SDKのAPIの返却値なしの処理です。
        /// </summary>
        /// <param name="sdkApi">SDKのAPI</param>
        /// <returns></returns>
        public async Task CallSdkApi(Action sdkApi)
            => await this.CallSdkApi<SdkApiDummy>(sdkApi, default);

        /// <summary>
        /// OIDC関連の初期化処理を行います
        /// </summary>
        public void InitializeOidcProvider()
        {
            // Configures the provider that LoginAsnyc uses for browser authentication. It requests
            // only the "openid" scope, and its HTTP traffic goes through the same message handler
            // the app already holds.
            var parameters = new OidcProvider.OidcParameters
            {
                ClientId = SecretConstants.Oidc.CLIENT_ID,
                Scope = "openid",
                OAuthDiscoveryEndpointUrl = AppMasterInfo.OAuthDiscoveryEndpointUrl,
                HttpMessageHandler = _landeniaHttpMessageHandler.Handler,
            };

            _oidcProvider.Initialize(parameters);
        }

        /// <summary>
        /// OIDC通信を用いてログインを行います
        /// </summary>
        /// <param name="screenId"></param>
        public async Task<(string error, UserInfo userInfo, string memberAttribute)> LoginAsnyc(string screenId, bool canUsedBiometric = false)
        {
            // The user session is reset and a fresh UserInfo is stored before the browser flow
            // starts, whatever its outcome. Earlier user data, including both token update
            // timestamps, is dropped, and the UserInfo returned is this new, empty instance.
            Session.InitializeSession<IUserSessionStore>();
            var userInfo = new UserInfo();
            Session.Put<IUserSessionStore>(userInfo);

            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            var authResult = "";
            var memberAttribute = "";

            // These query parameters are sent with the authorization request. A null screenId is
            // sent as an empty string.
            var paramDic = new Dictionary<string, string>()
            {
                { "terminalOs", appInfo.TerminalInfo.TerminalOs },
                { "appStartupKbn", ((int)appInfo.AppStartupKbn).ToString() },
                { "screenId", screenId ?? "" },
            };

            // The extrainfo parameter is added only when the user agent's extra info differs from
            // the app's Uuid.
            if (appInfo.UserAgent.ExtraInfo != AppMasterInfo.Uuid)
            {
                paramDic.Add("extrainfo", appInfo.UserAgent.ExtraInfo);
            }

            //生体認証可否フラグ取得
            string canPerformBiometeric = string.Empty;
            // Biometric login is offered only when all of these hold: the screen is CSCL0001, the
            // caller allows it, the master setting enables it, and both refresh tokens are stored.
            // For example, if only the Landenia token is present, "false" is sent.
            var mitSdkRefreshToken = await _secureStorage.Get("MitSdkRefreshToken");
            var landeniaRefreshToken = await _secureStorage.Get("LandeniaRefreshToken");
            if (screenId == "CSCL0001"
                && canUsedBiometric != false
                && AppMasterInfo.BiometricSetting
                && mitSdkRefreshToken != null
                && landeniaRefreshToken != null)
            {
                canPerformBiometeric = "true";
            }
            else
            {
                canPerformBiometeric = "false";
            }

            paramDic.Add("canPerformBiometeric", canPerformBiometeric);

            // The identity Select only exposes the dictionary as a sequence of key/value pairs for
            // ExecBrowserAuth.
            var query = paramDic.Select(kv => kv);
            var oidcResult = await _oidcProvider.ExecBrowserAuth(query);

            // Success needs both a Success result type and a code key. The state, one-time
            // password and attribute keys are then read directly, so they are expected to be in
            // the same response.
            if (oidcResult.ResultType == BrowserResultType.Success
                && (oidcResult.Response?.ContainsKey(TOKEN_RESPONSE_CODE) ?? false))
            {
                //ブラウザアクセス認可リクエスト結果を登録
                appInfo.AuthCode = oidcResult.Response[TOKEN_RESPONSE_CODE];
                appInfo.State = oidcResult.Response[TOKEN_RESPONSE_STATE];
                appInfo.OnetimePassword = oidcResult.Response[TOKEN_RESPONSE_OTP];
                // The code verifier and one-time password saved here are what
                // GetLandeniaAccessToken later sends in its token request.
                appInfo.CodeVerifier = oidcResult.CodeVerifier;
                appInfo.Nonce = oidcResult.Nonce;

                // 強制ログイン時(ログアウト済み含む)はすべてのアクセストークンをクリア
                await ClearAllToken();
                // The member attribute is read only on success. On every other path the caller
                // receives an empty string.
                memberAttribute = oidcResult.Response[TOKEN_RESPONSE_ATTRIBUTE];
            }
            else if (oidcResult.Response?.ContainsKey(TOKEN_RESPONSE_ERROR) ?? false)
            {
                // An empty error string tells the caller the login succeeded. A failed flow
                // returns either the error value from the response or, when the response has no
                // error key, the unknown-result constant.
                authResult = oidcResult.Response[TOKEN_RESPONSE_ERROR];
            }
            else
            {
                // エラー内容が取得できなければ不明とする。
                authResult = BCF024_AUTH_RESULT_UNKNOWN;
            }

            // The last operation time is stamped in UTC on every outcome, successful or not.
            Session.Put<IAppSessionStore>(ApBaseSessionKey.LastOperationDate, DateTimeOffset.UtcNow);

            return (authResult, userInfo, memberAttribute);
        }

        /// <summary>
        /// iPhone FeliCa ICリーダー/ライター 設定アプリを起動します。
        /// </summary>
        /// <returns></returns>
        public async Task LaunchMobileFelicaIcSetting()
            => await this._launchExternalAppManager.LaunchMobileFelicaIcSettingApp();

        /// <summary>
        /// モバイルウォレットを起動します。
        /// </summary>
        public void LaunchMobileWallet([DisallowNull] string service, string? cid = null)
            => this._launchExternalAppManager.LaunchMobileWalletApp(service, cid);

        /// <summary>
        /// モバイルウォレットの配布ページを開きます。
        /// </summary>
        /// <returns></returns>
        public void LaunchMobileWalletSetup()
            => this._launchExternalAppManager.LaunchMobileWalletAppSetup();


        /// <summary>
        /// 改札機内判定処理を行います<br/>
        /// 該当レスポンスエラーの場合、例外が発生します
        /// </summary>
        /// <returns></returns>
        public async Task CheckInsideGate()
        {
            // The chip data for the selected card is refreshed by asking
            // ReadDeviceLocalICCardInfoAsync for that one card. The result is then read back from
            // the business session rather than taken from the call.
            var userinfo = this.Session.Get<IUserSessionStore, UserInfo>();
            //デバイスに保存されている交通系ICカードの一部情報を取得する
            var cardList = new List<CardListResult.CardListItem> { userinfo.SelectedIcCardInfo.CardInfo };
            await this.ReadDeviceLocalICCardInfoAsync(cardList);

            //デバイスに保存されている交通系ICカードの一部情報を取得する
            var local = this.Session.Get<IBusinessSessionStore, ReadDeviceLocalICCardInfoResult>();

            // Only one card was requested, so only the first entry is used. An empty CardList
            // would throw here.
            userinfo.SelectedIcCardInfo.ChipInfo = local.CardList[0];
            // The updated chip info is written back before the gate check. It therefore stays
            // stored even when the abort exception below is thrown.
            this.Session.Put<IUserSessionStore, UserInfo>(userinfo);

            // 判定（改札内入場しているか）
            if (userinfo.SelectedIcCardInfo.ChipInfo.IsInStation
                || userinfo.SelectedIcCardInfo.ChipInfo.IsInShinkansenStation)
            {
                // The business flow aborts when the card is recorded as inside either a regular
                // station or a Shinkansen station.
                throw new BusinessAbortException("MECL000050007", "9200");
            }
        }

        /// <summary>
        /// アクセストークンとリフレッシュトークンの有効期限を同期させます。<br/>
        /// 該当レスポンスエラーの場合、例外が発生します。
        /// </summary>
        /// <returns></returns>
        public async Task SyncTokenExpirationDate()
        {
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();

            // Sync is skipped silently when either update timestamp is missing, there is no app
            // info, or there is no device card. For example, right after ClearAllToken both
            // timestamps are null, so nothing is refreshed.
            if (string.IsNullOrEmpty(userInfo?.LandeniaTokenUpdatedDateTime)
                || string.IsNullOrEmpty(userInfo?.MitSdkTokenUpdateDateTime)
                || appInfo == null
                || appInfo.DeviceCardList == null
                || appInfo.DeviceCardList.Length < 1)
            {
                return;
            }

            // Both values are the stored update timestamps in yyyyMMddHHmmss form, not expiry
            // times. Only the gap between them matters.
            var landeniaTokenExpirationDate = DateTimeUtility.ParseDateTimeOffset(userInfo.LandeniaTokenUpdatedDateTime, "yyyyMMddHHmmss");
            var mitSdkTokenExpirationDate = DateTimeUtility.ParseDateTimeOffset(userInfo.MitSdkTokenUpdateDateTime, "yyyyMMddHHmmss");

            // The threshold is read from master info once and cached in the field. Later calls on
            // this instance reuse the cached value.
            _timeDiffThresholdSec ??= AppMasterInfo.TimeDiffThresholdSecForSynchronizeTokenExpirationDates;

            // A negative threshold is treated as an invalid setting and aborts the app with code
            // 9000.
            if (_timeDiffThresholdSec < 0)
            {
                throw new AppAbortException("9000");
            }

            // For example, timestamps of 12:00:00 and 12:00:30 differ by 30 seconds. With a
            // threshold of 60, nothing is refreshed; with a threshold of 10, both tokens are
            // refreshed. A threshold of 0 refreshes on every call, because no absolute difference
            // is below 0.
            if (Math.Abs((landeniaTokenExpirationDate - mitSdkTokenExpirationDate).TotalSeconds) < _timeDiffThresholdSec)
            {
                return;
            }

            // The Landenia token is refreshed first and then the SDK token. The Landenia refresh
            // sets a new LandeniaTokenUpdatedDateTime.
            await this.RefreshLandeniaAccessToken();
            await this.RefreshMitSdkAccessToken();
        }

        public async Task RefreshLandeniaAccessToken()
        {
            // Uses the refresh_token grant with the refresh token held in secure storage.
            // CallLandeniaServerInterfaceOidc fills req.Response, which the following lines read.
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var req = new AccessTokenUpdateRequestApiData
            {
                Request = new AccessTokenUpdateRequestApiData.RequestInnerClass
                {
                    GrantType = "refresh_token",
                    RefreshToken = await this._secureStorage.Get("LandeniaRefreshToken")
                }
            };
            await this.CallLandeniaServerInterfaceOidc("/cc/oauth/token", req);
            // The update timestamp and access token go into the user session. The returned refresh
            // token then replaces the stored one, so the next refresh uses the newest token.
            userInfo.LandeniaTokenUpdatedDateTime = this.GetBusinessDateString();
            userInfo.AccessToken = req.Response.AccessToken;
            await this._secureStorage.SetValue("LandeniaRefreshToken", req.Response.RefreshToken);
        }

        /// <summary>
        /// リフレッシュトークンを保存します。
        /// </summary>
        /// <param name="token"></param>
        public async Task SaveMitSdkRefreshToken(string token)
        {
            // The timestamp recorded here is the SDK-side value that SyncTokenExpirationDate
            // compares with the Landenia one. The session holds the timestamp, while the token
            // itself goes to secure storage.
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var now = GetBusinessDateString();
            userInfo.MitSdkTokenUpdateDateTime = now;
            await this._secureStorage.SetValue("MitSdkRefreshToken", token);
        }

        /// <summary>
        /// すべてのトークンを削除します。
        /// </summary>
        public async Task ClearAllToken()
        {
            // The SDK token is cleared first, then the Landenia access token and timestamp. When
            // there is no user session, only the secure-storage key is removed.
            await ClearMitSdkToken();

            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            if (userInfo != null)
            {
                userInfo.LandeniaTokenUpdatedDateTime = null;
                userInfo.AccessToken = null;
            }
            await this._secureStorage.RemoveKey("LandeniaRefreshToken");
        }

        /// <summary>
        /// MI-Coreのトークンを削除します。
        /// </summary>
        public async Task ClearMitSdkToken()
        {
            // A missing UserInfo is tolerated. The stored SDK refresh token is removed either way.
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            if (userInfo != null)
            {
                userInfo.MitSdkTokenUpdateDateTime = null;
            }
            await this._secureStorage.RemoveKey("MitSdkRefreshToken");
        }

        /// <summary>
        /// 有効期間の編集処理を行います。
        /// </summary>
        /// <param name="startDate">開始有効期間</param>
        /// <param name="endDate">終了有効期間</param>
        /// <param name="period">有効期間</param>
        /// <param name="displayValidPeiod1">表示有効期間(年月日部分)</param>
        /// <param name="displayValidPeiod2">表示有効期間(月部分)</param>
        /// <param name="displayValidPeiod3">表示有効期間(日部分)</param>
        public void EditValidPeriod(string startDate, string endDate, string period, out string displayValidPeiod1, out string displayValidPeiod2, out string displayValidPeiod3)
        {
            // Each date may be null. A non-null date must match yyyy-MM-dd exactly, or the method
            // aborts with code 9001.
            if (startDate != null && !DateTime.TryParseExact(startDate, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out _))
            {
                throw new AppAbortException("MECL000050008", "9001");
            }
            if (endDate != null && !DateTime.TryParseExact(endDate, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out _))
            {
                throw new AppAbortException("MECL000050008", "9001");
            }

            string displayEndDate;
            // Without an end date, the end is the start plus period months, one day earlier when
            // the day of month is kept. A start on the 15th with period 3 ends on the 14th three
            // months later. A start on the 31st ending in a 30-day month lands on the 30th, so no
            // day is subtracted.
            if (endDate == null)
            {

                var inputStartDate = DateTimeUtility.ParseDateTimeOffset(startDate, "yyyy-MM-dd");
                // The period must be a whole number in text form. int.Parse throws on anything
                // else.
                var inputPeriodInt = int.Parse(period);
                var startDay = inputStartDate.Day;

                var endDateOb = inputStartDate.AddMonths(inputPeriodInt);

                if (startDay == endDateOb.Day)
                {
                    //開始日と終了日の日が同じ場合、前日を終了日とする
                    endDateOb = endDateOb.AddDays(-1);
                }

                displayEndDate = DateTimeUtility.ParseDateString(endDateOb, "yyyy-MM-dd");
            }
            else
            {
                displayEndDate = endDate;
            }

            // Part 1 becomes the start as "M月d日～" followed by the end year as "yyyy年", or just the
            // end year when there is no start date. Parts 2 and 3 are the end month and day
            // without zero padding. For example, an end on the 5th of March gives "3" and "5".
            displayValidPeiod1 = "";
            if (startDate != null)
            {
                var displayStartDateOb = DateTimeUtility.ParseDateTimeOffset(startDate, "yyyy-MM-dd");
                displayValidPeiod1 = displayStartDateOb.ToString("M月d日～");
            }

            var displayValidPeiodOb = DateTimeUtility.ParseDateTimeOffset(displayEndDate, "yyyy-MM-dd");

            displayValidPeiod1 = displayValidPeiod1 + displayValidPeiodOb.ToString("yyyy年");
            displayValidPeiod2 = displayValidPeiodOb.Month.ToString();
            displayValidPeiod3 = displayValidPeiodOb.Day.ToString();
        }

        /// <summary>
        /// ICOCAサーバからアクセストークンを取得します。
        /// </summary>
        /// <returns></returns>
        public async Task GetLandeniaAccessToken()
        {
            // This requests tokens with the one-time-password grant, using the code verifier and
            // one-time password that LoginAsnyc stored in AppInfo. It must therefore run after a
            // successful login.
            var appInfo = this.Session.Get<IAppSessionStore, AppInfo>();
            var userInfo = this.Session.Get<IUserSessionStore, UserInfo>();

            var req = new TokenRequestApiData()
            {
                Request = new TokenRequestApiData.RequestInnerClass()
                {
                    CodeVerifier = appInfo.CodeVerifier,
                    GrantType = GRANT_TYPE_OTP, // FixValue
                    OnetimePassword = appInfo.OnetimePassword
                }
            };

            // On return, the access token and its update timestamp go into the user session, and
            // the refresh token goes into secure storage. This mirrors what
            // RefreshLandeniaAccessToken stores.
            await this.CallLandeniaServerInterfaceOidc("/cc/oauth/token", req);
            userInfo.AccessToken = req.Response.AccessToken;
            userInfo.LandeniaTokenUpdatedDateTime = this.GetBusinessDateString();
            await this._secureStorage.SetValue("LandeniaRefreshToken", req.Response.RefreshToken);
        }

        #region データクラスバリデーション
        /// <summary>
        /// Each screen validator acts only on the front-navigate event. For any other event name,
        /// it performs no checks.
        /// </summary>
        private void ValidateDataClassCscl0002(string eventName)
        {
            if (eventName == BusinessManager.EventFrontNavigate)
            {
                this.ValidateDataClassCscl0002_FrontNavigate();
            }
        }

        private void ValidateDataClassCscl0002_FrontNavigate()
        {
        }

        private void ValidateDataClassCscl0003(string eventName)
        {
            if (eventName == BusinessManager.EventFrontNavigate)
            {
                this.ValidateDataClassCscl0003_FrontNavigate();
            }
        }

        private void ValidateDataClassCscl0003_FrontNavigate()
        {
            // Navigation to CSCL0003 requires a campaign image in the startup info. Otherwise it
            // aborts with code 9003.
            if (Session.Get<IAppSessionStore, AppInfo>().LandeniaAppStartupInfo.CampaignImage == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        private void ValidateDataClassCscl0101(string eventName)
        {
            if (eventName == BusinessManager.EventFrontNavigate)
            {
                this.ValidateDataClassCscl0101_FrontNavigate();
            }
        }

        private void ValidateDataClassCscl0101_FrontNavigate()
        {
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();

            // The first check aborts for a signed-in user with no selected card, unless the list
            // code is Startup or StartupNotAvailable. Otherwise, at least one device card is
            // required, except on the welcome screen when the user is not signed in. For example,
            // the welcome screen with no sign-in passes with zero cards.
            if (!(new[] { LandeniaListCode.Startup, LandeniaListCode.StartupNotAvailable }.Contains(userInfo.LandeniaListInfo.LandeniaListCode))
                && userInfo.SignInCompleteFlag && userInfo.SelectedIcCardInfo.CardInfo == default)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            else if (!(appInfo.AppStartupInfo.ScreenID == StartupResult.StartupInfoResponse.ScreenIDs.WELCOME && !userInfo.SignInCompleteFlag))
            {
                // DeviceCardList is read here without a null check.
                if (appInfo.DeviceCardList.Any() == false)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }
        }

        private void ValidateDataClassCscl0102(string eventName)
        {
            if (eventName == BusinessManager.EventFrontNavigate)
            {
                this.ValidateDataClassCscl0102_FrontNavigate();
            }
        }

        private void ValidateDataClassCscl0102_FrontNavigate()
        {
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();

            var bizInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // CSCL0102 may only be reached from the LANDENIA management menu. The selected card
            // then needs a card identifier, an IC card ID, an AVAILABLE condition and a card type,
            // or the method aborts with code 9003.
            if (bizInfo.BusinessKbn != BusinessKbn.MenuLANDENIAManage)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == default)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            if (userInfo.SelectedIcCardInfo.CardInfo.UserInfo.ICCardID == default)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            if (userInfo.SelectedIcCardInfo.CardInfo.CardCondition != CardListResult.CardListItem.CardConditions.AVAILABLE)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            var cardType = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardType;
            if (cardType == default)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // For both commuter pass types, the first route's stations and the start and end dates
            // must be set. COMMUTER_PASS2 also requires both second-route station names.
            if (new[] { CardListResult.CardListItem.UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1,
                CardListResult.CardListItem.UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2 }.Contains(cardType))
            {
                if (userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.DepartureStationName1 == default)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
                if (userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.ArrivalStationName1 == default)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
                if (userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.StartDate == default)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
                if (userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.EndDate == default)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
                if (cardType == CardListResult.CardListItem.UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
                {
                    if (userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.DepartureStationName2 == null)
                    {
                        throw new AppAbortException(MessageManager.MECL000050001, "9003");
                    }
                    if (userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.ArrivalStationName2 == null)
                    {
                        throw new AppAbortException(MessageManager.MECL000050001, "9003");
                    }
                }
            }
        }

        /// <summary>
        /// CSCL0103 follows the same pattern: only the front-navigate event leads to its navigation
        /// checks.
        /// </summary>
        private void ValidateDataClassCscl0103(string eventName)
        {
            if (eventName == BusinessManager.EventFrontNavigate)
            {
                this.ValidateDataClassCscl0103_FrontNavigate();
            }
        }
        #endregion データクラスバリデーション
    }
}
