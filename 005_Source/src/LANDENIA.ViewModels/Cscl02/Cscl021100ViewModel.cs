/*
 * Runs the member management screen: it fills Entity for display, sends button presses to other
 * screens and opens help and guide links in a browser. Forward navigation first validates the
 * "Cscl0211" data class and saves the session's business kind in StartUpBusinessKbn.
 * OnFrontNavigated then fills Entity with the biometric flag, terminal OS, app version, kana name
 * and birthday, and UpdateViewToView turns these into visibility flags and guidance text. Each
 * button handler overwrites the session business kind before navigating away. Going back rebuilds
 * the business session, restoring the saved view history and StartUpBusinessKbn, and then awaits
 * two service calls, so OnFrontNavigatingInitialize must have run before
 * OnBackNavigatingInitialize.
 */
using LANDENIA.Common.Session;
using LANDENIA.Models;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl02;
using LANDENIA.UICommon.Navigation;
using LANDENIA.Common.Utility;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Common;
using System.Windows.Input;
using LANDENIA.UICommon.Biometric;
using LANDENIA.UICommon.Dialog;
using System.Collections.Generic;
using LANDENIA.Models.DataModel;
using LANDENIA.ViewModels.Cscl01;

namespace LANDENIA.ViewModels.Cscl02
{
    /// <summary>
    /// 会員管理画面のViewModelです。
    /// </summary>
    [ScreenInfo("Cscl021100", "会員管理")]
    public class Cscl021100ViewModel : BaseViewModel
    {
        // ビジネスロジック層のインスタンス
        private readonly Cscl021100Service _cscl021100Service;

        // プラットフォーム依存の機能
        private readonly IPlatformUtility _platformUtility;

        // ローカル生体認証マネージャのインスタンス
        private readonly IFwBiometricManager _biometricManager;

        // 空白文字
        private const string SPACE = " ";

        /// <summary>
        /// このクラスのサービス層クラスを受け取るコンストラクタ
        /// </summary>
        /// <param name="cscl021100Service">画面サービス層のインスタンスです。</param>
        /// <param name="platformUtility">プラットフォーム依存の機能です。</param>
        /// <param name="biometricManager">生体認証処理インスタンスです。</param>
        public Cscl021100ViewModel(Cscl021100Service cscl021100Service, IPlatformUtility platformUtility, IFwBiometricManager biometricManager)
        {
            // サービス係インスタンスを保持
            _cscl021100Service = cscl021100Service;

            // プラットフォーム依存機能を保持
            _platformUtility = platformUtility;

            // Stored here and used only in OnFrontNavigated, where its status decides whether the
            // biometric settings button is shown.
            _biometricManager = biometricManager;

            // This and the other commands that navigate to another screen pass no indicatorVisual,
            // so they use CreateCommand's default. The browser-link commands pass
            // IndicatorVisual.Normal instead.
            CmdBiometricsSettingBtnClick = CreateCommand(nameof(CmdBiometricsSettingBtnClick), ExecCmdBiometricsSettingBtnClick);

            // The handler sets business kind Cscl_01_23 and navigates to Cscl012300ViewModel, a
            // screen from the Cscl01 namespace.
            CmdUploadedIcCardRefundRecieptBtnClick = CreateCommand(nameof(CmdUploadedIcCardRefundRecieptBtnClick), ExecCmdUploadedIcCardRefundRecieptBtnClick);

            // Android and iOS link commands are created as pairs on every device. In this class,
            // only LinkIosIsVisible, set from the terminal OS in UpdateViewToView, tells the two
            // platforms apart.
            CmdUploadedIcCardRefundReCieptHelpLinkAndroidClick = CreateCommand(nameof(CmdUploadedIcCardRefundReCieptHelpLinkAndroidClick), ExecCmdUploadedIcCardRefundReCieptHelpLinkAndroidClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);

            // The handler opens Cscl0211RefundHelpForIos and returns NoNavigation.
            CmdUploadedIcCardRefundReCieptHelpLinkIosClick = CreateCommand(nameof(CmdUploadedIcCardRefundReCieptHelpLinkIosClick), ExecCmdUploadedIcCardRefundReCieptHelpLinkIosClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);

            // The handler sets business kind Cscl_02_18 before navigating, and that kind remains
            // in the session if the user later comes back.
            CmdAccountSuccessionBtnClick = CreateCommand(nameof(CmdAccountSuccessionBtnClick), ExecCmdAccountSuccessionBtnClick);

            // Both account-takeover help commands open a URL read from AppMasterInfo.BrowseUrls
            // each time they are clicked, so a change to the master data takes effect on the next
            // click.
            CmdAccountSuccessionHelpLinkAndroidClick = CreateCommand(nameof(CmdAccountSuccessionHelpLinkAndroidClick), ExecCmdAccountSuccessionHelpLinkAndroidClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);

            CmdAccountSuccessionHelpLinkIosClick = CreateCommand(nameof(CmdAccountSuccessionHelpLinkIosClick), ExecCmdAccountSuccessionHelpLinkIosClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);

            // The handler awaits LaunchWallet with the selected card's identifier and always stays
            // on this screen afterwards.
            CmdPreferenceSettingWalletBtnClick = CreateCommand(nameof(CmdPreferenceSettingWalletBtnClick), ExecCmdPreferenceSettingWalletBtnClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);

            // The handler for this command is synchronous and passes the service id and the
            // selected card's identifier to LaunchMobileWallet.
            CmdPreferenceSettingAndroidBtnClick = CreateCommand(nameof(CmdPreferenceSettingAndroidBtnClick), ExecCmdPreferenceSettingAndroidBtnClick);

            CmdPreferenceSettingHelpLinkClick = CreateCommand(nameof(CmdPreferenceSettingHelpLinkClick), ExecCmdPreferenceSettingHelpLinkClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);

            CmdPreferenceSettingHelpLinkAndroidClick = CreateCommand(nameof(CmdPreferenceSettingHelpLinkAndroidClick), ExecCmdPreferenceSettingHelpLinkAndroidClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);

            // The handler sets business kind Cscl_02_19 and navigates to Cscl021700ViewModel.
            CmdLicenseInfoBtnClick = CreateCommand(nameof(CmdLicenseInfoBtnClick), ExecCmdLicenseInfoBtnClick);

            // The guide links for Android and iOS differ only in which BrowseUrls entry they open.
            CmdGuideLinkAndroidClick = CreateCommand(nameof(CmdGuideLinkAndroidClick), ExecCmdGuideLinkAndroidClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);

            CmdGuideLinkIosClick = CreateCommand(nameof(CmdGuideLinkIosClick), ExecCmdGuideLinkIosClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);

            // These two commands open the Cscl0211GoToJrodekakenet URLs for Android and for iOS.
            CmdRenvoLioLinkAndroidClick = CreateCommand(nameof(CmdRenvoLioLinkAndroidClick), ExecCmdRenvoLioLinkAndroidClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);

            CmdRenvoLioLinkIosClick = CreateCommand(nameof(CmdRenvoLioLinkIosClick), ExecCmdRenvoLioLinkIosClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);

            // The quit-link handler is the only handler here that passes
            // BrowserMode.PreferredBrowser to OpenBrowser.
            CmdQuitLinkClick = CreateCommand(nameof(CmdQuitLinkClick), ExecCmdQuitLinkClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);
        }

        /// <summary>
        /// 画面モデル（View向け）
        /// </summary>
        public Cscl021100Entity Entity { get => _entity; set => SetProperty(ref _entity, value); }

        // 会員管理画面の起動時のビジネス区分
        private BusinessKbn StartUpBusinessKbn { get; set; }

        /// <summary>
        /// Starts non-null, so OnFrontNavigated can write fields straight into Entity. Setting
        /// Entity replaces the whole model through SetProperty.
        /// </summary>
        private Cscl021100Entity _entity = new Cscl021100Entity();


        /// <summary>
        /// 生体認証設定ボタンクリック イベントのリスナです。
        /// </summary>
        public ICommand CmdBiometricsSettingBtnClick { get; }

        /// <summary>
        /// アップロード型ICカード払戻情報ボタンクリック イベントのリスナです。
        /// </summary>
        public ICommand CmdUploadedIcCardRefundRecieptBtnClick { get; }

        /// <summary>
        /// アップロード型ICカード払戻情報ヘルプリンク（Android）クリック イベントのリスナです。
        /// </summary>
        public ICommand CmdUploadedIcCardRefundReCieptHelpLinkAndroidClick { get; }

        /// <summary>
        /// アップロード型ICカード払戻情報ヘルプリンク（iOS）クリック イベントのリスナです。
        /// </summary>
        public ICommand CmdUploadedIcCardRefundReCieptHelpLinkIosClick { get; }

        /// <summary>
        /// アカウント引継ぎボタンクリック イベントのリスナです。
        /// </summary>
        public ICommand CmdAccountSuccessionBtnClick { get; }

        /// <summary>
        /// アカウント引継ぎヘルプリンク（Android）クリック イベントのリスナです。
        /// </summary>
        public ICommand CmdAccountSuccessionHelpLinkAndroidClick { get; }

        /// <summary>
        /// アカウント引継ぎヘルプリンク（iOS）クリック イベントのリスナです。
        /// </summary>
        public ICommand CmdAccountSuccessionHelpLinkIosClick { get; }

        /// <summary>
        /// Walletから優先設定ボタンクリック イベントのリスナです。
        /// </summary>
        public ICommand CmdPreferenceSettingWalletBtnClick { get; }

        /// <summary>
        /// Androidおサイフケータイから優先設定ボタンクリック イベントのリスナです。
        /// </summary>
        public ICommand CmdPreferenceSettingAndroidBtnClick { get; }

        /// <summary>
        /// 優先設定ヘルプリンククリック イベントのリスナです。
        /// </summary>
        public ICommand CmdPreferenceSettingHelpLinkClick { get; }

        /// <summary>
        /// 優先設定ヘルプリンク(Android)クリック イベントのリスナです。
        /// </summary>
        public ICommand CmdPreferenceSettingHelpLinkAndroidClick { get; }

        /// <summary>
        /// ライセンス情報ボタンクリック イベントのリスナです。
        /// </summary>
        public ICommand CmdLicenseInfoBtnClick { get; }

        /// <summary>
        /// ご利用ガイド(Android)リンククリック イベントのリスナです。
        /// </summary>
        public ICommand CmdGuideLinkAndroidClick { get; }

        /// <summary>
        /// ご利用ガイド(iOS)リンククリック イベントのリスナです。
        /// </summary>
        public ICommand CmdGuideLinkIosClick { get; }

        /// <summary>
        /// 券売機公式サイト(Android)リンククリック イベントのリスナです。
        /// </summary>
        public ICommand CmdRenvoLioLinkAndroidClick { get; }

        /// <summary>
        /// 券売機公式サイト(iOS)リンククリック イベントのリスナです。
        /// </summary>
        public ICommand CmdRenvoLioLinkIosClick { get; }

        /// <summary>
        /// 退会リンククリック イベントのリスナです。
        /// </summary>
        public ICommand CmdQuitLinkClick { get; }

        /// <summary>
        /// フロント遷移時に呼ばれる
        /// </summary>
        /// <returns>初期化成否</returns>
        protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // データモデルの状態に基づき、
            // "Cscl0211"と"CancelNavigation"のバリデーションを行います。
            BusinessManager.ValidateDataClass("Cscl0211", BusinessManager.EventFrontNavigate);

            // ビジネスセッションを取得します
            BizSessionInfo bizSession = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 遷移前画面ビジネス区分を保持します
            StartUpBusinessKbn = bizSession.BusinessKbn;

            // 成功(初期化成功として画面遷移が実行されます)
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// フロントナビゲート完了時に呼ばれる
        /// </summary>
        /// <returns>遷移要求</returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // 画面遷移の履歴を更新します
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0211");

            // アプリ情報を取得します
            AppInfo appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            // 生体認証ステータスの取得
            var biometricStatus = _biometricManager.CheckBiometericStatus();

            //SessionStoreのBiometricsBtnFlgに値をセットします
            // アプリ.ローカル生体認証マネージャ.生体認証ステータス=0または 3 の場合
            if (biometricStatus == BiometricStatus.Available || biometricStatus == BiometricStatus.BiometryLockout)
            {
                // アプリ.画面モデル（Cscl021100Entity.BiometricsBtnFlg）に”True”をセットする
                Entity.BiometricsBtnFlg = true;
            }
            else
            {
                // アプリ.画面モデル（Cscl021100Entity.BiometricsBtnFlg）に”False”をセットする
                Entity.BiometricsBtnFlg = false;
            }

            // アプリ.アプリ情報.端末.端末OSをアプリ.画面モデル（Cscl021100Entity.TerminalOs）にセットします。
            Entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;

            //アプリ.アプリ情報.アプリバージョンをアプリ.画面モデル（Cscl021100Entity.AppVersion）にセットします。
            Entity.AppVersion = BusinessManager.AppMasterInfo.AppVersion;

            // ユーザ情報を取得します
            UserInfo userSession = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // 氏名カナと生年月日を表示する
            Entity.NameText = userSession.AvailableIcCardInfo.CardInfo.UserInfo.Personal.LastNameKana + SPACE + userSession.AvailableIcCardInfo.CardInfo.UserInfo.Personal.FirstNameKana;
            // The format "yyyy年M月d日" leaves month and day unpadded, so 5 March 1990 gives
            // 1990年3月5日. The name and birthday come from AvailableIcCardInfo, while the wallet
            // handlers read SelectedIcCardInfo.
            Entity.BirthdayText = BusinessManager.GetDateString(userSession.AvailableIcCardInfo.CardInfo.UserInfo.Personal.Birthday, false, "yyyy年M月d日");

            // フラグによるViewの表示非表示更新
            UpdateViewToView();

            // 遷移していないことを示す要求を返却します
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 前画面への遷移が行われようとしたときに呼ばれる
        /// </summary>
        /// <returns>遷移初期化結果</returns>
        protected override async Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // 前画面遷移初期化処理を行います

            // 現在の画面遷移の履歴を保持します
            List<string> viewIdHistory = new List<string>(BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory);

            // ビジネスセッションを初期化します
            BusinessManager.Session.InitializeSession<IBusinessSessionStore>();

            // ビジネスセッション情報を登録します(初期状態)
            // ⇒セッションの引継ぎが行われます。ここで引継ぎが行われないと遷移後にエラーが発生します。
            BusinessManager.Session.Put<IBusinessSessionStore, BizSessionInfo>(new BizSessionInfo(), false);

            // ビジネスセッションを取得します
            BizSessionInfo bizSession = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 保持していた画面遷移の履歴を登録します
            bizSession.ViewIdHistory = viewIdHistory;

            // 起動時のビジネス区分を登録します
            bizSession.BusinessKbn = StartUpBusinessKbn;

            // Both calls run only after the session has been rebuilt, and they run one after the
            // other. An exception from either one leaves this method before Succeed is returned.
            await _cscl021100Service.GetCardListAsync();
            // Reads the IC card information stored on the device only after GetCardListAsync has
            // completed.
            await _cscl021100Service.ReadDeviceLocalICCardInfoAsync();

            // 前画面へ遷移可能であることを示す結果を返却します
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// 前画面への遷移が行われたときに呼ばれる
        /// </summary>
        /// <remarks>
        /// ここでセッションの履歴を変更しないと、バックキーで動作不正になります。
        /// </remarks>
        /// <returns>遷移先リクエスト</returns>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // 画面遷移の履歴を更新します
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0211");

            // 遷移していないことを示す要求を返却します
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 前画面遷移ボタンクリック時に呼ばれる
        /// </summary>
        /// <remarks>
        /// オーバーライドして動作をカスタマイズ可能です。
        /// </remarks>
        /// <returns>遷移ナビゲーションリクエスト</returns>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // 基クラスの動作
            return base.ExecCmdGoBackBtnClick();
        }

        #region イベントハンドラ
        /// <summary>
        /// 生体認証設定ボタンクリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private INavigationRequest ExecCmdBiometricsSettingBtnClick()
        {
            // ビジネス区分に”生体認証画面”をセットします。 
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.Cscl_02_14;

            // Cscl021400(生体認証)画面へ遷移する
            //GoToNextScreenのパラメータ
            //遷移元URL:”Cscl021100/Cscl021100ViewModel.cs”
            //遷移元メソッド名称:”CmdBiometricsSettingBtnClick_Click”
            //遷移先URL:”Cscl021400/Cscl021400ViewModel.cs”
            //遷移先画面遷移初期化関数名称:”Cscl021400ViewModel_NavigatingInitialize”
            //遷移先画面遷移後関数関数名称:”Cscl021400ViewModel_Navigated”
            //スクロール位置(Y)：なし
            return NavigateTo<Cscl021400ViewModel>();
        }

        /// <summary>
        /// アップロード型ICカード払戻情報ボタンクリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private INavigationRequest ExecCmdUploadedIcCardRefundRecieptBtnClick()
        {
            // ビジネス区分に”払戻情報画面”をセットします。 
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.Cscl_01_23;

            // Cscl012300(払戻情報一覧)画面へ遷移する
            //GoToNextScreenのパラメータ
            //遷移元URL:”Cscl021100/Cscl021100ViewModel.cs”
            //遷移元メソッド名称:”CmdUploadedIcCardRefundRecieptBtnClick_Click”
            //遷移先URL:”Cscl012300/Cscl012300ViewModel.cs”
            //遷移先画面遷移初期化関数名称:”Cscl012300ViewModel_NavigatingInitialize”
            //遷移先画面遷移後関数関数名称:”Cscl012300ViewModel_Navigated”
            //スクロール位置(Y)：なし
            return NavigateTo<Cscl012300ViewModel>();
        }

        /// <summary>
        /// アップロード型ICカード払戻情報ヘルプリンク（Android）クリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdUploadedIcCardRefundReCieptHelpLinkAndroidClick()
        {
            // Androidのリンク先を取得(アプリの外部でブラウザを開く)
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0211RefundHelpForAndroid;
            // Awaiting makes the command finish only after OpenBrowser returns. The URL is passed
            // exactly as it is stored in BrowseUrls.
            await _platformUtility.OpenBrowser(url);

            // NoNavigation keeps the member screen showing after the browser opens.
            return NoNavigation;
        }

        /// <summary>
        /// アップロード型ICカード払戻情報ヘルプリンク（iOS）クリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdUploadedIcCardRefundReCieptHelpLinkIosClick()
        {
            // iOSのリンク先を取得(アプリの外部でブラウザを開く)
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0211RefundHelpForIos;
            // Same steps as the Android refund help link, but using the iOS URL entry.
            await _platformUtility.OpenBrowser(url);

            // Stays on this screen.
            return NoNavigation;
        }

        /// <summary>
        /// アカウント引継ぎボタンクリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private INavigationRequest ExecCmdAccountSuccessionBtnClick()
        {
            // ビジネス区分に”アカウント引継ぎ画面”をセットします。 
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.Cscl_02_18;

            // Cscl021800(アカウント引継ぎ)画面へ遷移する
            //GoToNextScreenのパラメータ
            //遷移元URL:”Cscl021100/Cscl021100ViewModel.cs”
            //遷移元メソッド名称:”CmdAccountSuccessionBtnClick_Click”
            //遷移先URL:”Cscl021800/Cscl021800ViewModel.cs”
            //遷移先画面遷移初期化関数名称:”Cscl021800ViewModel_NavigatingInitialize”
            //遷移先画面遷移後関数関数名称:”Cscl021800ViewModel_Navigated”
            //スクロール位置(Y)：なし
            return NavigateTo<Cscl021800ViewModel>();
        }

        /// <summary>
        /// アカウント引継ぎヘルプリンク（Android）クリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdAccountSuccessionHelpLinkAndroidClick()
        {
            // Androidのリンク先を取得(アプリの外部でブラウザを開く)
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0211AccountTakeoverHelpForAndroid;
            // Opens the Android account-takeover help URL and waits for the call to finish.
            await _platformUtility.OpenBrowser(url);

            // Returns NoNavigation, so no screen change follows the browser launch.
            return NoNavigation;
        }

        /// <summary>
        /// アカウント引継ぎヘルプリンク（iOS）クリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdAccountSuccessionHelpLinkIosClick()
        {
            // iOSのリンク先を取得(アプリの外部でブラウザを開く)
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0211AccountTakeoverHelpForIos;
            // Opens the iOS account-takeover help URL.
            await _platformUtility.OpenBrowser(url);

            // Stays on this screen.
            return NoNavigation;
        }

        /// <summary>
        /// Walletから優先設定ボタンクリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdPreferenceSettingWalletBtnClick()
        {
            // ユーザ情報を取得する。　アプリ.ユーザ情報.選択カード
            UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            //改札機系機能呼出ハンドラの呼出し
            await LaunchWallet(userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier);

            // LaunchWallet gives no result that is checked here, so this handler always returns
            // NoNavigation once the call has finished.
            return NoNavigation;
        }

        /// <summary>
        /// Androidおサイフケータイから優先設定ボタンクリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private INavigationRequest ExecCmdPreferenceSettingAndroidBtnClick()
        {
            // ユーザ情報を取得する。　アプリ.ユーザ情報.選択カード
            UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // イベントハンドラ（おサイフケータイを起動）(CSCZ0777)の呼出し
            //引数１：アプリ.アプリ情報.サービスコード(ICOCA標準サービスコード)
            //引数２：アプリ.ユーザ情報.選択カード.ＩＣカード情報.カード情報．ICカード固有番号
            BusinessManager.LaunchMobileWallet(BusinessManager.AppMasterInfo.ServiceId, userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier);

            // LaunchMobileWallet is called without await, so control comes back to this screen
            // straight away.
            return NoNavigation;
        }

        /// <summary>
        /// 優先設定ヘルプリンククリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdPreferenceSettingHelpLinkClick()
        {
            // Walletのリンク先を取得(アプリの外部でブラウザを開く)
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0211PriorityCardHelpForWallet;
            // Opens the Wallet priority-card help URL.
            await _platformUtility.OpenBrowser(url);
            // No navigation follows.
            return NoNavigation;
        }

        /// <summary>
        /// 優先設定ヘルプリンク(Android)クリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdPreferenceSettingHelpLinkAndroidClick()
        {
            // おサイフケータイのリンク先を取得(アプリの外部でブラウザを開く)
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0211PriorityCardHelpForOsaifu;
            // Opens the おサイフケータイ priority-card help URL.
            await _platformUtility.OpenBrowser(url);
            // No navigation follows.
            return NoNavigation;
        }

        /// <summary>
        /// ライセンス情報ボタンクリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private INavigationRequest ExecCmdLicenseInfoBtnClick()
        {
            // ビジネス区分に”ライセンス画面”をセットします。 
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.Cscl_02_19;

            // Cscl021700(ライセンス情報)画面へ遷移する
            //GoToNextScreenのパラメータ
            //遷移元URL:”Cscl021100/Cscl021100ViewModel.cs”
            //遷移元メソッド名称:”CmdLicenseInfoBtnClick_Click”
            //遷移先URL:”Cscl021700/Cscl021700ViewModel.cs”
            //遷移先画面遷移初期化関数名称:”Cscl021700ViewModel_NavigatingInitialize”
            //遷移先画面遷移後関数関数名称:”Cscl021700ViewModel_Navigated”
            //スクロール位置(Y)：なし
            return NavigateTo<Cscl021700ViewModel>();
        }

        /// <summary>
        /// ご利用ガイド(Android)リンククリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdGuideLinkAndroidClick()
        {
            // Androidのリンク先を取得(アプリの外部でブラウザを開く)
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0211LinksForAndroid;
            // Opens Cscl0211LinksForAndroid.
            await _platformUtility.OpenBrowser(url);

            // Stays on this screen.
            return NoNavigation;
        }

        /// <summary>
        /// ご利用ガイド(iOS)リンククリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdGuideLinkIosClick()
        {
            // iOSのリンク先を取得(アプリの外部でブラウザを開く)
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0211LinksForIos;
            // Opens Cscl0211LinksForIos.
            await _platformUtility.OpenBrowser(url);

            // Stays on this screen.
            return NoNavigation;
        }

        /// <summary>
        /// 券売機公式サイト(Android)リンククリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdRenvoLioLinkAndroidClick()
        {
            // Androidのリンク先を取得(アプリの外部でブラウザを開く)
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0211GoToJrodekakenetForAndroid;
            // Opens the Android Jrodekakenet URL.
            await _platformUtility.OpenBrowser(url);

            // Stays on this screen.
            return NoNavigation;
        }

        /// <summary>
        /// 券売機公式サイト(iOS)リンククリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdRenvoLioLinkIosClick()
        {
            // iOSのリンク先を取得(アプリの外部でブラウザを開く)
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0211GoToJrodekakenetForIos;
            // Opens the iOS Jrodekakenet URL.
            await _platformUtility.OpenBrowser(url);

            // Stays on this screen.
            return NoNavigation;
        }

        /// <summary>
        /// 退会リンククリック イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdQuitLinkClick()
        {
            // リンク先を取得(アプリの外部でブラウザを開く)
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0211LeaveWesterLink;
            // Unlike the other links, this one asks for BrowserMode.PreferredBrowser instead of
            // using the default mode of the one-argument overload.
            await _platformUtility.OpenBrowser(url, BrowserMode.PreferredBrowser);

            // Stays on this screen after the browser opens.
            return NoNavigation;
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// VIEW向けフィールドの編集を行います。
        /// </summary>
        private void UpdateViewToView()
        {
            // アプリ.画面モデル(Cscl021100Entity))
            // Cscl021100Entity.BiometricsBtnFlg = Trueの場合
            if(Entity.BiometricsBtnFlg == true)
            {
                //Cscl021100Entity.BiometricsBtnIsVisible”に”True”をセットする
                Entity.BiometricsBtnIsVisible = true;
            }
            else
            {
                //Cscl021100Entity.BiometricsBtnIsVisibleに”False”をセットする
                Entity.BiometricsBtnIsVisible = false;
            }

            // アプリ.画面モデル(Cscl021100Entity.TerminalOs = アプリ固有情報.端末OS_IOSの場合)
            if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                //Cscl021100Entity.PreferenceSettingWalletIsVisibleに”True”をセットする
                Entity.PreferenceSettingWalletIsVisible = true;
                //Cscl021100Entity.LinkIosIsVisibleに”True”をセットする
                Entity.LinkIosIsVisible = true;
            }
            else
            {
                //Cscl021100Entity.PreferenceSettingWalletIsVisibleに”False”をセットする
                Entity.PreferenceSettingWalletIsVisible = false;
                //Cscl021100Entity.LinkIosIsVisibleに”False”をセットする
                Entity.LinkIosIsVisible = false;
            }

            // 該当メッセージを表示する。 { name: MICL000000059 }
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000059");

        }
        #endregion
    }
}
