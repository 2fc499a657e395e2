/*
 * Drives the splash screen, which works out how the app was started and prepares app-wide state.
 * Two entry points, front-navigation initialization and the launch command, both run
 * ExecAppInitialize and then ExecAppStartup, and ExecAppStartup's navigation request becomes their
 * result. Before that, the launch command resets the business session and stores the launch query
 * in the app session, where ExecAppInitialize reads it back. ExecAppInitialize clears sign-in
 * state, classifies the start-up kind into the shared AppInfo session object, fills in app master
 * data and creates the SDK instance. UpdateAccessToken refreshes the two access tokens in a fixed
 * order and reports whether processing may continue.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Config;
using LANDENIA.Common.LocalDb;
using LANDENIA.Common.Session;
using LANDENIA.Common.Session.Constants;
using LANDENIA.Common.Utility;
using LANDENIA.Models;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.Cscl00;
using LANDENIA.UICommon.Biometric;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Input;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.DataModel.LocalDb;
using System.Collections.Specialized;
using System;
using System.Collections.Generic;
using System.Linq;
using static TorvaRia.MitSdk.StartupParameters;

namespace LANDENIA.ViewModels.Cscl00
{
    /// <summary>
    /// Cscl000100(Splash画面)を担うViewModelです。
    /// </summary>
    [ScreenInfo(screenId: "Cscl000100", screenName: "Splash画面")]
    public partial class Cscl000100ViewModel : BaseViewModel, ISplashViewModel
    {
        #region [ Constructor, Private Filed ]
        /// <summary>
        /// Dependencies supplied once by the constructor and held read-only for the lifetime of the
        /// view model.
        /// </summary>
        private readonly LANDENIA.UICommon.Biometric.IFwBiometricManager _biometricManager;
        private readonly IPlatformUtility _platformUtility;
        private readonly ISecureStorageManager _secureStorage;
        private readonly Cscl000100Service _cscl000100Service;
        private readonly IExtractLaunchOptionsService _extractLaunchOptionsService;
        private readonly ICheckPackageService _checkPackageService;
        private readonly IDbAccessService _dbAccessService;
        
        /// <summary>
        /// Quetyキー：Mail起動からのスタートアップ情報
        /// </summary>
        private const string QUERYID_MAIL_STARTUP = "dbsessionid";
        
        /// <summary>
        /// Quetyキー：オプション
        /// </summary>
        internal const string QUERYID_OPTION = "option";
        
        /// <summary>
        /// Quetyキー：オプション値：リスタート
        /// </summary>
        internal const string QUERY_OPTIONS_RESTART = "restart";

        /// <summary>
        /// Quetyキー：拡張情報
        /// </summary>
        internal const string QUERYID_EXTRA_INFO = "extrainfo";
        
        /// <summary>
        /// アプリ起動時に実行されるコマンドです。
        /// </summary>
        public ICommand CmdOnAppLaunch { get; }
        
        /// <summary>
        /// データを初期化する
        /// </summary>
        public Cscl000100ViewModel(
            IFwBiometricManager biometricManager,
            IPlatformUtility platformUtility,
            ISecureStorageManager secureStorage,
            IExtractLaunchOptionsService extractLaunchOptionsService,
            ICheckPackageService checkPackageService,
            Cscl000100Service cscl000100Service,
            IDbAccessService dbAccessService
        )
        {
            this._biometricManager = biometricManager;
            this._platformUtility = platformUtility;
            this._secureStorage = secureStorage;
            this._extractLaunchOptionsService = extractLaunchOptionsService;
            this._checkPackageService = checkPackageService;
            this._cscl000100Service = cscl000100Service;
            this._dbAccessService = dbAccessService;

            // The splash screen shows neither a header nor a back button, so no back navigation is
            // offered from it.
            this.IsShowBackButton = false;
            this.IsShowHeader = false;

            // The command takes the launch query as its string parameter and runs OnAppLaunch with
            // the loading indicator kept invisible.
            this.CmdOnAppLaunch = 
                CreateCommand<string>(
                    nameof(this.CmdOnAppLaunch),
                    OnAppLaunch,
                    indicatorVisual: IFwDialog.IndicatorVisual.Invisible
                );
        }
        #endregion

        #region [ Event(BaseViewModel) ]
        /// <summary>
        /// 前段への遷移前の初期化処理
        /// </summary>
        /// <returns>
        /// 初期化成功：
        /// <see cref="NavigationInitilizeResult.Succeed"/>
        /// 初期化失敗：
        /// <see cref="NavigationInitilizeResult.Fail"/>
        /// 前段への遷移をキャンセル：
        /// <see cref="NavigationInitilizeResult.Cancel"/>
        /// </returns>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // AppInfo is read from the app session, with a new instance as the default when none
            // is stored. IsFirstLaunch is set to false here, whereas OnAppLaunch sets it to true,
            // so the flag records which entry path ran.
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>(new AppInfo());
            appInfo.IsFirstLaunch = false;

            // アプリの初期化処理(通常業務、メール起動共通)
            await ExecAppInitialize();

            // スタートアップ処理
            var next = await ExecAppStartup();
            // Whatever navigation request ExecAppStartup chose is wrapped as a forward result.
            // Exceptions from either step propagate out of this method.
            return NavigationInitilizeResult.Forward(next);
        }

        /// <summary>
        /// 前段への遷移後の処理
        /// </summary>
        /// <returns>
        /// 次画面へのナビゲーション要求を通知します。
        /// なし：
        /// <see cref="BaseViewModel.NoNavigation"/>
        /// 次画面へ遷移：
        /// <see cref="BaseViewModel.ForwardNavigation{TDestinationViewModel}"/>
        /// 前画面に戻る：
        /// <see cref="BaseViewModel.BackwardNavigation{TDestinationViewModel}"/>
        /// 前画面に戻る（FromStateを破棄する）：
        /// <see cref="BaseViewModel.ClearTakeover{TDestinationViewModel}"/>
        /// 指定画面に戻る：
        /// <see cref="BaseViewModel.BackDestinationNavigation{TDestinationViewModel}"/>
        /// ポップアップを表示する：
        /// <see cref="BaseViewModel.PopupNavigation{TDestinationViewModel}"/>
        /// </returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // Nothing further happens after forward navigation, because routing was already
            // decided during initialization.
            return Task.FromResult(
                NoNavigation
            );
        }

        /// <summary>
        /// 前段への遷移前の初期化処理
        /// </summary>
        /// <returns>
        /// 初期化成功：
        /// <see cref="NavigationInitilizeResult.Succeed"/>
        /// 初期化失敗：
        /// <see cref="NavigationInitilizeResult.Fail"/>
        /// 前段への遷移をキャンセル：
        /// <see cref="NavigationInitilizeResult.Cancel"/>
        /// </returns>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Returning to the splash screen performs no re-initialization and simply succeeds.
            return Task.FromResult(
                NavigationInitilizeResult.Succeed
            );
        }

        /// <summary>
        /// 前段への遷移後の処理
        /// </summary>
        /// <returns>
        /// 次画面へのナビゲーション要求を通知します。
        /// なし：
        /// <see cref="BaseViewModel.NoNavigation"/>
        /// 次画面へ遷移：
        /// <see cref="BaseViewModel.ForwardNavigation{TDestinationViewModel}"/>
        /// 前画面に戻る：
        /// <see cref="BaseViewModel.BackwardNavigation{TDestinationViewModel}"/>
        /// 前画面に戻る（FromStateを破棄する）：
        /// <see cref="BaseViewModel.ClearTakeover{TDestinationViewModel}"/>
        /// 指定画面に戻る：
        /// <see cref="BaseViewModel.BackDestinationNavigation{TDestinationViewModel}"/>
        /// ポップアップを表示する：
        /// <see cref="BaseViewModel.PopupNavigation{TDestinationViewModel}"/>
        /// </returns>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // No follow-up navigation is requested after returning to this screen.
            return Task.FromResult(
                NoNavigation
            );
        }
        #endregion
        
        #region [ Event(BaseViewModel) ]
        /// <summary>
        /// アプリの初期化処理(通常業務、メール起動共通)
        /// </summary>
        /// <returns></returns>
        private async Task ExecAppInitialize()
        {
            // 各種認証情報ともにクリアし、初期起動として始める
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>(new UserInfo());
            // The sign-in flag and both token update timestamps are reset on every initialization,
            // including a relaunch through the command.
            userInfo.SignInCompleteFlag = false;
            userInfo.LandeniaTokenUpdatedDateTime = null;
            userInfo.MitSdkTokenUpdateDateTime = null;

            //  アプリ起動時のパラメータを取得（遷移先データ２をここで格納）
            var dataToBeBundled =  
                BusinessManager.Session.Get<IAppSessionStore, string>(
                    ApBaseSessionKey.InitializeParameterQuery,
                    null
                )!;
            // An empty or whitespace query gives an empty collection and so an empty dictionary
            // below. isValidQuery fails for an empty dictionary, so only the OS link check then
            // decides between OSLinkStartUp and Normal.
            var query =
                string.IsNullOrWhiteSpace(dataToBeBundled)
                    ? new NameValueCollection()
                    : System.Web.HttpUtility.ParseQueryString(
                        dataToBeBundled
                    );
            // ParseQueryString files segments without '=' under a null key and merges repeated
            // keys into one comma-joined value, so 'option=restart&option=restart' yields
            // 'restart,restart' and matches nothing. Null keys are dropped here. The dictionary
            // uses the default case-sensitive comparer, so 'Option=restart' does not match the
            // option key.
            var queries =
                query
                    .AllKeys
                    .Where(k => k != null)!
                    .ToDictionary(
                        k => k,
                        k => query[k]
                    )!;

            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>(new AppInfo());
            // The raw query is kept exactly as received, before any classification.
            appInfo.AppStartupUrlQuery = dataToBeBundled;
            // Checks run in order. option=restart gives Restart, option=noOperationTimeout gives
            // TimeOut, and any key starting with dbsessionid gives MailLaunch, each only if
            // isValidQuery holds: exactly one entry, or exactly two with one keyed extrainfo.
            // Otherwise OS link parameters decide between OSLinkStartUp and Normal. Example:
            // 'option=restart&extrainfo=x' has two entries including extrainfo, so it gives
            // Restart, while 'option=restart&page=2' fails isValidQuery and falls through.
            appInfo.AppStartupKbn = queries is null
                    ? AppStartupKbn.OSLinkStartUp
                    : queries.Keys.Contains(Cscl000100ViewModel.QUERYID_OPTION)
                      && queries[Cscl000100ViewModel.QUERYID_OPTION] == Cscl000100ViewModel.QUERY_OPTIONS_RESTART
                      && isValidQuery(queries)
                        ? AppStartupKbn.Restart
                        : queries.Keys.Contains(Cscl000100ViewModel.QUERYID_OPTION)
                          && queries[Cscl000100ViewModel.QUERYID_OPTION] == Cscl000100ViewModel.QUERY_OPTIONS_NO_OPERATION_TIMEOUT
                          && isValidQuery(queries)
                            ? AppStartupKbn.TimeOut
                            : queries.Keys.Any(k => k.StartsWith(Cscl000100ViewModel.QUERYID_MAIL_STARTUP))
                              && isValidQuery(queries)
                                ? AppStartupKbn.MailLaunch
                                : _extractLaunchOptionsService.IsExistsOSLinkParameters
                                    ? AppStartupKbn.OSLinkStartUp
                                    : AppStartupKbn.Normal;

            // Only MailLaunch and OSLinkStartUp reach this block, so launch options are extracted
            // and stored in the app session for those two kinds alone.
            if (appInfo.AppStartupKbn != AppStartupKbn.Restart &&
                appInfo.AppStartupKbn != AppStartupKbn.TimeOut && 
                appInfo.AppStartupKbn != AppStartupKbn.Normal) {
                var launchOptions = _extractLaunchOptionsService.ExtractLaunchOptions();
                BusinessManager.Session.Put<IAppSessionStore, StartupInfoItem>(
                    launchOptions, false
                );

                // An OS link start is refined by its extracted options. Both Type and Param
                // present gives MitSdkLinkStartUp; otherwise, including when no options were
                // extracted, it becomes Normal. MailLaunch keeps its kind.
                if (appInfo.AppStartupKbn == AppStartupKbn.OSLinkStartUp)
                {
                    if (launchOptions?.Type is not null && launchOptions?.Param is not null)
                    {
                        appInfo.AppStartupKbn = AppStartupKbn.MitSdkLinkStartUp;
                    }
                    else
                    {
                        appInfo.AppStartupKbn = AppStartupKbn.Normal;
                    }
                }
            }
            
            // The time-out alert is awaited, so initialization continues only after ShowAlert
            // completes.
            if (appInfo.AppStartupKbn == AppStartupKbn.TimeOut)
            {
                await Dialog.ShowAlert(
                    BusinessManager.GetMessage("MWCL000000043"),
                    BusinessManager.GetMessage("MWCL000000044"),
                    BusinessManager.GetMessage("MWCL000000045")
                );
            }

            // A new identifier is generated only when the stored one is an empty string, so an
            // existing value is kept.
            if (BusinessManager.AppMasterInfo.Uuid == "")
            {
                // After this the method records the app version, with an empty string when the
                // platform gives none, creates the SDK instance and subscribes the refresh-token
                // handler on the current API client.
                BusinessManager.AppMasterInfo.Uuid = Guid.NewGuid().ToString();
            }

            // アプリのメタデータからバージョン取得
            BusinessManager.AppMasterInfo.AppVersion = _platformUtility.AppVersionString ?? ""; 

            // SDKインスタンス生成
            BusinessManager.CreateSdkInstance();

            // MITトークン更新通知の設定
            BusinessManager.MitSdkApiClient.RefreshTokenUpdated += MitSdkApiClient_RefreshTokenUpdated;


        }
        
        /// <summary>
        /// アプリ起動時の処理
        /// </summary>
        /// <param name="InitializeParameterQuery">初期化パラメータ</param>
        private async Task<INavigationRequest> OnAppLaunch(string InitializeParameterQuery)
        {
            // 業務引継情報初期化
            BusinessManager.Session.Put<IBusinessSessionStore>(new BizSessionInfo());

            // アプリ起動引数をセッションに保存
            BusinessManager.Session.Put<IAppSessionStore>(ApBaseSessionKey.InitializeParameterQuery, InitializeParameterQuery);

            // Unlike front navigation, this path stores the launch query before initializing, so
            // ExecAppInitialize classifies this launch's own parameters. It also marks
            // IsFirstLaunch as true.
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>(new AppInfo());

            // アプリ起動フラグを再実行にする。
            appInfo.IsFirstLaunch = true;
            
            // アプリの初期化処理(通常業務、メール起動共通)
            await ExecAppInitialize();

            // スタートアップ処理
            return await ExecAppStartup();
        }

        #endregion

        #region [ Method ]

        /// <summary>
        /// ICトークンを更新し、アプリ情報に保存する
        /// </summary>
        /// <returns>TRUE:処理継続可能 FALSE:処理継続不可</returns>
        private async Task<bool> UpdateAccessToken()
        {
            // The MIT SDK token is refreshed first. An AuthorizationException returns false here,
            // and the Landenia token refresh is then not attempted.
            try
            {
                // トークン取得
                await ReExecutionControl(async () => await BusinessManager.RefreshMitSdkAccessToken());
            }
            catch (AuthorizationException)
            {
                return false;
            }

            try
            {
                // Only an AppBusinessException with error code RefreshLandeniaAccessToken1290 is
                // handled, by clearing all tokens and returning false. Other exceptions from
                // either refresh propagate to the caller.
                await ReExecutionControl(async () => await BusinessManager.RefreshLandeniaAccessToken());
            }
            catch (AppBusinessException ex) when (ex.ErrorCode == ErrorCodes.RefreshLandeniaAccessToken1290)
            {
                // ICOCAトークン 更新する(サインアウト)
                await BusinessManager.ClearAllToken();
                return false;
            }
            // True means both refreshes completed without either handled failure.
            return true;
        }

        /// <summary>
        /// MitSdkApiClient.RefreshTokenUpdated イベントハンドラ
        /// </summary>
        /// <remarks>
        /// 連携認証などで SDK 内でトークンを更新しても、
        /// アプリ側の管理データ(SecureStorage / AppMaster / etc)には
        /// 反映されない為、RefreshTokenUpdated イベントハンドラを追加し、
        /// 上記データを正しく更新する対応を追加しました。
        /// </remarks>
        private async void MitSdkApiClient_RefreshTokenUpdated(object sender, RefreshTokenUpdatedEventArgs e)
        {
            // Runs each time the SDK raises RefreshTokenUpdated and passes the event's new refresh
            // token to BusinessManager for saving.
            await BusinessManager.SaveMitSdkRefreshToken(e.RefreshToken);
        }

        /// <summary>
        /// 有効なクエリの場合は、trueを返却する。
        /// </summary>
        /// <param name="querys"></param>
        internal static bool isValidQuery(Dictionary<string, string> querys)
            => 1 == querys.Count()
               || 2 == querys.Count() && querys.Keys.Contains(QUERYID_EXTRA_INFO);
        #endregion

        #region [Debug]
        
        /// <summary>
        /// Quetyキー：オプション値：操作無効タイムアウト
        /// </summary>
        internal const string QUERY_OPTIONS_NO_OPERATION_TIMEOUT = "noOperationTimeout";

        #endregion
    }

}
