/*
 * Lets the user choose how to register and routes them on. The two choice commands each replace
 * the session's WebViewCooperationInfo with the same web path and a different ReceiptType value,
 * then navigate to Cscl070200ViewModel. The login command signs in, sets BusinessKbn from the
 * startup screen ID held in the session, and opens Cscl020600ViewModel (which branches on that
 * BusinessKbn) or Cscl010300ViewModel. On forward arrival the terminal OS is copied into the
 * Entity to choose between two help links, each of which opens an external browser.
 */
using System.Windows.Input;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.Common.Utility;
using LANDENIA.Common.Session;
using LANDENIA.ViewModels.Cscl07;
using LANDENIA.Models.BusinessCommon;
using TorvaRia.MitSdk;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.Models.Cscl02;

namespace LANDENIA.ViewModels.Cscl02
{
    /// <summary>
    /// 会員登録区分選択画面のViewModelクラス
    /// <br>画面ID:Cscl020300</br>
    /// <br>画面名:会員登録区分選択</br>
    /// </summary>
    [ScreenInfo("Cscl020300", "会員登録区分選択")]
    public class Cscl020300ViewModel : BaseViewModel
    {
        /// <summary>
        /// Used only by the two help-link handlers to open the browser.
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        #region "プロパティ"
        /// <summary>本画面表示専用のEntity</summary>
        public Cscl020300Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }
        private Cscl020300Entity _entity = new Cscl020300Entity();
        #endregion
        #region "イベント用コマンド"
        /// <summary>
        /// 【持っている人はこちらボタンクリック】
        /// </summary>
        public ICommand CmdBtnWhoHave { get; }

        /// <summary>
        /// 【持っていなかった人はこちらボタンクリック】
        /// </summary>
        public ICommand CmdBtnWhoNotHave { get; }

        /// <summary>
        /// 【ログインボタンクリック】
        /// </summary>
        public ICommand CmdBtnLogin { get; }

        /// <summary>
        /// 【登録できない？Android】
        /// </summary>
        public ICommand CmdLinkQuestionNetMembersAndroid { get; }

        /// <summary>
        /// 【登録できない？Ios】
        /// </summary>
        public ICommand CmdLinkQuestionNetMembersIos { get; }
        #endregion
 

        #region "メソッド"

        /// <summary>コンストラクタ</summary>
        public Cscl020300ViewModel(IPlatformUtility platformUtility)
        {
            this._platformUtility = platformUtility;

            // Both help-link commands are always created; which one applies is exposed through
            // Entity.IsAndroid.
            this.CmdBtnWhoHave = CreateCommand(
                     nameof(ExecCmdBtnWhoHave),
                    ExecCmdBtnWhoHave);


            this.CmdBtnWhoNotHave = CreateCommand(
                    nameof(ExecCmdBtnWhoNotHave),
                    ExecCmdBtnWhoNotHave);


            this.CmdBtnLogin = CreateCommand(
                     nameof(ExecCmdBtnLogin),
                    ExecCmdBtnLogin);

            this.CmdLinkQuestionNetMembersAndroid = CreateCommand(
                    nameof(ExecCmdLinkQuestionNetMembersAndroid),
                    ExecCmdLinkQuestionNetMembersAndroid);


            this.CmdLinkQuestionNetMembersIos = CreateCommand(
                     nameof(ExecCmdLinkQuestionNetMembersIos),
                    ExecCmdLinkQuestionNetMembersIos);
        }

        /// <summary>
        /// 画面表示前処理
        /// </summary>
        /// <returns>イベント処理結果</returns>
        protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // Validation keyed by "Cscl0203" runs before display; if it returns normally, the
            // screen reports success.
            BusinessManager.ValidateDataClass("Cscl0203", BusinessManager.EventFrontNavigate);
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 画面表示後処理
        /// </summary>
        /// <returns>遷移先画面情報</returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            //当画面のViewを履歴情報へ設定
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0203");

            // ItemTransferToView3 must run first, because UpdateViewToView branches on the
            // TerminalOs it copies into the Entity.
            ItemTransferToView3();
            UpdateViewToView();
            return Task.FromResult(NoNavigation);

        }

        /// <summary>
        /// 【戻るボタン処理】
        /// </summary>
        /// <returns>画面遷移情報</returns>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            return base.ExecCmdGoBackBtnClick();
        }

        /// <summary>
        /// 【戻り時の画面表示前処理】
        /// </summary>
        /// <returns>イベント処理結果</returns>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            return Task.FromResult(NavigationInitilizeResult.Succeed);

        }

        /// <summary>
        /// 【戻り時の画面表示後処理】
        /// </summary>
        /// <returns>遷移先画面情報</returns>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            //当画面のViewを履歴情報へ設定
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0203");

            // A back arrival only records history, so each return adds another CSCL0203 entry. The
            // Entity is not refreshed and keeps its values from the last forward arrival.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 【持っている人はこちらボタンクリック】
        /// </summary>
        /// <returns>画面遷移情報</returns>
        private Task<INavigationRequest> ExecCmdBtnWhoHave()
        {
            // The cooperation info is written to the session before the navigation request is
            // returned, so it is in place when Cscl070200ViewModel is reached.
            ItemTransferToView1();
            return Task.FromResult(NavigateTo<Cscl070200ViewModel>(false));
        }

        /// <summary>
        /// 【持っていなかった人はこちらボタンクリック】
        /// </summary>
        /// <returns>画面遷移情報</returns>
        private Task<INavigationRequest> ExecCmdBtnWhoNotHave()
        {
            // Same target and web path as the other choice; only the ReceiptType value differs.
            ItemTransferToView2();
            return Task.FromResult(NavigateTo<Cscl070200ViewModel>(false));
        }

        /// <summary>
        /// 【ログインボタンクリック】
        /// </summary>
        /// <returns>画面遷移情報</returns>
        private async Task<INavigationRequest> ExecCmdBtnLogin()
        {
            // This screen's ID is passed to the login call, and the error string in the result
            // decides the outcome.
            var result = await BusinessManager.LoginAsnyc("CSCL0203");
            // Only an error equal to the empty string counts as success. Any other value, null
            // included, stops here.
            if (!string.Empty.Equals(result.error))
            {
                // An access_denied error restarts the application; every other error leaves the
                // user on this screen with no navigation.
                if ("access_denied".Equals(result.error))
                {
                    return RestartLandeniaApplication();
                }

                return NoNavigation;
            }

            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            //取得したStartupResult.StartupInfo.ScreenIDに応じて[BizSessionInfoクラス]の[クラス変数].BusinessInfo.BusinessKbnを設定する。
            // バージョンUP
            if (BusinessManager.Session.Get<IBusinessSessionStore, StartupResult>().StartupInfo.ScreenID ==
                StartupResult.StartupInfoResponse.ScreenIDs.UPGRADE)
            {
                // Startup screen ID UPGRADE selects the upgrade kind. Cscl020600ViewModel checks
                // this kind to run its card-list and linked-user sequence instead of sign-up.
                bizInfo.BusinessKbn = BusinessKbn.MobileLandeniaUpgrade;
                // The true argument is passed on both login outcomes, whereas the two choice
                // buttons pass false.
                return NavigateTo(typeof(Cscl020600ViewModel), true);
            }
            // その他
            else
            {
                // Any other startup screen ID falls here, so the inquiry kind is the default
                // whenever the ID is not UPGRADE.
                bizInfo.BusinessKbn = BusinessKbn.MobileLandeniaInquiry;
                return NavigateTo(typeof(Cscl010300ViewModel), true);
            }
        }

        /// <summary>
        /// 【登録できない？Android】
        /// </summary>
        /// <returns>画面遷移情報</returns>
        private async Task<INavigationRequest> ExecCmdLinkQuestionNetMembersAndroid()
        {
            // URL取得
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0203HelpForAndroid;
            // ブラウザ起動
            await _platformUtility.OpenBrowser(url, BrowserMode.External);
            return NoNavigation;
        }

        /// <summary>
        /// 【登録できない？Ios】
        /// </summary>
        /// <returns>画面遷移情報</returns>
        private async Task<INavigationRequest> ExecCmdLinkQuestionNetMembersIos()
        {
            // URL取得
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0203HelpForIos;
            // ブラウザ起動
            await _platformUtility.OpenBrowser(url, BrowserMode.External);
            // Both help links open outside the app and leave this screen where it is.
            return NoNavigation;
        }

        /// <summary>
        /// Entity初期化
        /// </summary>
        private void ItemTransferToView1()
        {
            // A new object is assigned rather than the existing one edited, so any earlier URL or
            // parameters are discarded.
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            bizInfo.WebViewCooperationInfo = new BizSessionInfo.WebViewCooperationInfoInnerClass()
            {
                URL = "/cc/member/CSWV0201.do",
                StartupParam = new BizSessionInfo.StartupParamInnerClass[]
                {
                    new BizSessionInfo.StartupParamInnerClass()
                    {
                        // The single key-value parameter; this value is all that separates this
                        // choice from the not-have choice.
                        Key = "ReceiptType",
                        Value = "14"
                    },
                }
            };
        }

        /// <summary>
        /// Entity初期化
        /// </summary>
        private void ItemTransferToView2()
        {
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            bizInfo.WebViewCooperationInfo = new BizSessionInfo.WebViewCooperationInfoInnerClass()
            {
                URL = "/cc/member/CSWV0201.do",
                StartupParam = new BizSessionInfo.StartupParamInnerClass[]
                {
                    new BizSessionInfo.StartupParamInnerClass()
                    {
                        Key = "ReceiptType",
                        Value = "11",
                    }
                }
            };
        }

        /// <summary>
        /// Entity初期化
        /// </summary>
        private void ItemTransferToView3()
        {
            // Reads the OS from the app-level session store, not from the business store used
            // elsewhere in this class.
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            Entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;
        }

        /// <summary>
        /// 表示情報取得
        /// </summary>
        private void UpdateViewToView()
        {
            //【画面共有】[SCCMN00001608][Cscl0203][]/Guidance1Textにバインド
            this.Entity.Guidance1Text = this.BusinessManager.GetMessage("MICL000000121");

            // Only the two known OS constants set IsAndroid. Any other value leaves it at its
            // previous or default value.
            if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
            {
                Entity.IsAndroid = true;
            }
            else if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                Entity.IsAndroid = false;
            }
        }

        #endregion
    }
}
