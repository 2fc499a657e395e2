/*
 * Decides the splash screen's first destination. ExecAppStartup fills terminal and user-agent info
 * and initializes server and OIDC settings, then runs a fixed sequence: package checks on Android,
 * SDK initialization, the app startup info, a token refresh when a refresh token is stored, and
 * the SDK startup info. Several steps can end early by returning a clear-stack navigation to the
 * guide screen or the app menu. The results are written into the session objects AppInfo, UserInfo
 * and BizSessionInfo, and into BusinessManager.
 */
using System.Collections.Specialized;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl02;
using TorvaRia.MitSdk;
using ScreenIDs = TorvaRia.MitSdk.StartupResult.StartupInfoResponse.ScreenIDs;

namespace LANDENIA.ViewModels.Cscl00
{
    /// <summary>
    /// Cscl000100(Splash画面)のスタートアップ処理です。
    /// </summary>
    public partial class Cscl000100ViewModel
    {
        /// <summary>
        /// おサイフケータイ関連アプリ(ミハリマエサービス)のパッケージ名
        /// </summary>
        private const string PACKAGE_MIHARIMAE_SERVICE = "com.torvaria.mfm.main";

        /// <summary>
        /// おサイフケータイ関連アプリ(ウェルカムサービス)のパッケージ名
        /// </summary>
        private const string PACKAGE_WELCOME_SERVICE = "com.torvaria.mfc";

        /// <summary>
        /// セキュアストレージキー：ICOCAリフレッシュトークン
        /// </summary>
        private const string SECURE_KEY_LANDENIA_REFRESH_TOKEN = "LandeniaRefreshToken";

        /// <summary>
        /// スタートアップ処理
        /// 端末・起動情報を設定し、ICOCAアプリ起動時情報・トークン更新・アプリ起動時情報(SDK)の取得結果から最初に表示する画面を決めます。
        /// </summary>
        /// <returns>最初に表示する画面への遷移</returns>
        private async Task<INavigationRequest> ExecAppStartup()
        {
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 端末情報・ユーザーエージェント情報の設定
            ItemTransferToTerminalInfo(appInfo);

            // ICOCAサーバ共通の初期化(ユーザーエージェント等)とOIDC関連の初期化
            BusinessManager.InitLandeniaServerInterface();
            // Server and OIDC setup run before any of the calls below.
            BusinessManager.InitializeOidcProvider();

            // おサイフケータイ関連アプリが無い場合は利用案内へ
            if (_platformUtility.IsAndroid)
            {
                // The first missing package decides GuideTargetKbn. These checks run only on
                // Android, and every guide route clears the stack so the splash is disposed.
                if (!_checkPackageService.IsInstalledPackage(PACKAGE_MIHARIMAE_SERVICE))
                {
                    bizSessionInfo.GuideTargetKbn = GuideTargetKbn.MIHARIMAE_SERVICE;
                    return NavigateTo<Cscl000200ViewModel>(true);
                }
                if (!_checkPackageService.IsInstalledPackage(PACKAGE_WELCOME_SERVICE))
                {
                    bizSessionInfo.GuideTargetKbn = GuideTargetKbn.WELCOME_SERVICE;
                    return NavigateTo<Cscl000200ViewModel>(true);
                }
            }

            // SDKの初期化(おサイフケータイ関連アプリの確認結果により利用案内へ)
            var initializeResult = await ReExecutionControl(() => BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.InitializeAsync));
            // If the result or its SdkCheck is null, sdkCheckResult is null, it matches none of
            // the cases and startup continues.
            var sdkCheckResult = initializeResult?.SdkCheck?.SdkCheckResult;
            if (sdkCheckResult == InitializeResult.SdkCheckResponse.SdkCheckResults.MFC_NOT_FOUND)
            {
                bizSessionInfo.GuideTargetKbn = GuideTargetKbn.WELCOME_SERVICE;
                return NavigateTo<Cscl000200ViewModel>(true);
            }
            if (sdkCheckResult == InitializeResult.SdkCheckResponse.SdkCheckResults.MFI_CLIENT_NOT_FOUND
                || sdkCheckResult == InitializeResult.SdkCheckResponse.SdkCheckResults.OLD_MFI_CLIENT)
            {
                bizSessionInfo.GuideTargetKbn = GuideTargetKbn.MIHARIMAE_SERVICE;
                return NavigateTo<Cscl000200ViewModel>(true);
            }

            // ICOCAアプリ起動時情報取得(強制アップデートはここで例外となりエラー画面へ)
            await ReExecutionControl(() => _cscl000100Service.CallGetLandeniaStartupInfo());

            // サインイン済み(リフレッシュトークン保持)の場合はトークンを更新する
            if (!string.IsNullOrEmpty(await _secureStorage.Get(SECURE_KEY_LANDENIA_REFRESH_TOKEN)))
            {
                // SignInCompleteFlag is set only when a non-empty refresh token is stored;
                // otherwise it keeps its current value.
                userInfo.SignInCompleteFlag = await UpdateAccessToken();
            }

            // アプリ起動時情報取得(SDK)。OSリンク(MitSdk連携)起動の場合は起動パラメータを渡す
            var launchOptions = appInfo.AppStartupKbn == AppStartupKbn.MitSdkLinkStartUp
                ? BusinessManager.Session.Get<IAppSessionStore, StartupParameters.StartupInfoItem>((StartupParameters.StartupInfoItem)null)
                : null;
            // launchOptions is taken from the app session only for an SDK-link startup; otherwise
            // null is passed.
            var (startupResult, isConflict) = await ReExecutionControl(() => _cscl000100Service.CallGetStartupInfoAsync(launchOptions));
            // The conflict is checked before startupResult is used, so nothing from it is
            // transferred in that case.
            if (isConflict)
            {
                // FeliCaチップを他アプリが使用中：アプリ設定の案内へ
                bizSessionInfo.GuideTargetKbn = GuideTargetKbn.APP_SETTINGS;
                return NavigateTo<Cscl000200ViewModel>(true);
            }
            ItemTransferToAppStartup(appInfo, startupResult);

            // 会員登録前(ウェルカム)・アップグレード対象はICOCAアプリメニューへ
            var screenId = startupResult.StartupInfo?.ScreenID;
            // WELCOME goes to the menu only when the user is not signed in, while UPGRADE always
            // does. A signed-in WELCOME falls through to the list.
            if ((screenId == ScreenIDs.WELCOME && !userInfo.SignInCompleteFlag) || screenId == ScreenIDs.UPGRADE)
            {
                return NavigateTo<Cscl020100ViewModel>(true);
            }

            // ICOCA一覧へ起動結果を連携
            userInfo.LandeniaListInfo = new UserInfo.LandeniaListInfoInnerClass
            {
                LandeniaListCode = screenId == ScreenIDs.NOT_AVAILABLE ? LandeniaListCode.StartupNotAvailable : LandeniaListCode.Startup,
                ViewId = "CSCL0001",
                ResultMessage = null
            };

            // 初回起動でキャンペーン画像がある場合はキャンペーン画面へ
            if (appInfo.IsFirstLaunch && screenId == ScreenIDs.MAIN && appInfo.LandeniaAppStartupInfo.CampaignImage != null)
            {
                // The campaign screen needs all three conditions: first launch, MAIN and a
                // non-null campaign image.
                return NavigateTo<Cscl000300ViewModel>(true);
            }

            // Every other case ends here, including NOT_AVAILABLE and a signed-in WELCOME.
            return NavigateTo<Cscl010100ViewModel>(true);
        }

        /// <summary>
        /// データ連携（端末情報）：アプリ情報
        /// </summary>
        private void ItemTransferToTerminalInfo(AppInfo appInfo)
        {
            // Any platform that is not iOS is recorded as Android.
            appInfo.TerminalInfo.TerminalOs = _platformUtility.IsiOS
                ? AppInfo.TerminalInfoInnerClass.TerminalOsIOs
                : AppInfo.TerminalInfoInnerClass.TerminalOsAndroid;

            // 起動リンクの拡張情報(無い場合はUUID)
            var query = string.IsNullOrWhiteSpace(appInfo.AppStartupUrlQuery)
                ? new NameValueCollection()
                : System.Web.HttpUtility.ParseQueryString(appInfo.AppStartupUrlQuery);
            // ExtraInfo comes from the startup query. An empty or whitespace query gives an empty
            // collection, so the lookup returns null and the Uuid is used. A query without that
            // key behaves the same way.
            appInfo.UserAgent = new AppInfo.UserAgentInnerClass
            {
                OsName = _platformUtility.IsiOS ? "iOS" : "Android",
                DeviceName = _platformUtility.ModelName,
                SdkVersion = BusinessManager.AppMasterInfo.SdkBuildVersion,
                OsVersion = _platformUtility.OSVersion,
                AppVersion = BusinessManager.AppMasterInfo.AppVersion,
                ExtraInfo = query[QUERYID_EXTRA_INFO] ?? BusinessManager.AppMasterInfo.Uuid
            };
        }

        /// <summary>
        /// データ連携（アプリ起動時情報）：アプリ情報・業務引継情報・アプリマスタ情報
        /// </summary>
        private void ItemTransferToAppStartup(AppInfo appInfo, StartupResult startupResult)
        {
            appInfo.AppStartupInfo = startupResult.StartupInfo;
            // A null card list becomes an empty array, so DeviceCardList is never null here. Each
            // card is copied into a new item with five fields.
            appInfo.DeviceCardList = startupResult.CardList?
                .Select(card => new ReadDeviceICCardIdentifiersResult.CardListItem
                {
                    MitCardIdentifier = card.MitCardIdentifier,
                    CardStatusAndroid = card.CardStatusAndroid,
                    CardStatusIOS = card.CardStatusIOS,
                    IsMainCard = card.IsMainCard,
                    PassUrl = card.PassUrl
                })
                .ToArray() ?? new ReadDeviceICCardIdentifiersResult.CardListItem[0];
            // The whole startup result is kept in the business session, and its account hash is
            // copied to AppMasterInfo.
            BusinessManager.Session.Put<IBusinessSessionStore>(startupResult);
            BusinessManager.AppMasterInfo.AccountHash = startupResult.CurrentAccountHash;
        }
    }
}
