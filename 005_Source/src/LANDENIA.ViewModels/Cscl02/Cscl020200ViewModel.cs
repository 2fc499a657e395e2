/*
 * Drives the wallet-start screen with one flag, Entity.WalletStartupFlag, which decides whether
 * the back button or the app-top button is available. A forward arrival clears the flag, and
 * UpdateViewToView then shows back and disables app-top. The wallet-start command sets the flag,
 * reruns UpdateViewToView so back is hidden and app-top is enabled, and then awaits LaunchWallet.
 * After that, app-top is the way out: it restarts the application. Returning to the screen only
 * logs the view ID, so the Entity keeps its last state.
 */
using System.Windows.Input;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.Models.Cscl02;
using LANDENIA.Common.Utility;
using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.ViewModels.Cscl01;
using TorvaRia.MitSdk;

namespace LANDENIA.ViewModels.Cscl02
{
    /// <summary>
    /// ICOCA新規発行画面のViewModelクラス
    /// <br/>画面ID:Cscl020200
    /// <br/>画面名:CSCL0202_LandeniaNewIssue
    /// </summary>
    [ScreenInfo("Cscl020200", "ICOCA発行")]
    public class Cscl020200ViewModel : BaseViewModel
    {
        /// <summary>
        /// Used only by the help-link handler, to open its URL in an external browser.
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        #region "プロパティ"

        /// <summary>本画面表示専用のEntity</summary>
        public Cscl020200Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }
        private Cscl020200Entity _entity = new Cscl020200Entity();
        #endregion
        #region "外部参照用コマンド"
        /// <summary>
        /// 登録前WALLET起動画面リンククリック
        /// </summary>
        public ICommand CmdLinkImportCardHelpForWallet { get; }
        #endregion
        #region "イベント用コマンド"
        /// <summary>
        /// WALLET起動ボタンクリック
        /// </summary>
        public ICommand CmdBtnWalletStart { get; }

        /// <summary>
        /// 【アプリトップボタンクリック】
        /// </summary>
        public ICommand CmdBtnLandeniaAppTop { get; }
        #endregion
        #region "メソッド"

        /// <summary>コンストラクタ</summary>
        public Cscl020200ViewModel(IPlatformUtility platformUtility)
        {
            this._platformUtility = platformUtility;

            // Each command pairs its handler's name with the handler. The properties are get-only,
            // so these three commands are built once here and never replaced.
            this.CmdLinkImportCardHelpForWallet = CreateCommand(
                    nameof(ExecCmdLinkImportCardHelpForWallet),
                    ExecCmdLinkImportCardHelpForWallet);

            this.CmdBtnWalletStart = CreateCommand(
                    nameof(ExecCmdBtnWalletStart),
                    ExecCmdBtnWalletStart);

            this.CmdBtnLandeniaAppTop = CreateCommand(
                     nameof(ExecCmdBtnLandeniaAppTop),
                    ExecCmdBtnLandeniaAppTop);
        }

        /// <summary>
        /// 画面表示前処理
        /// </summary>
        /// <returns>イベント処理結果</returns>
        protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // Validation keyed by "Cscl0202" runs before any display work; if it returns normally,
            // success is reported.
            BusinessManager.ValidateDataClass("Cscl0202", BusinessManager.EventFrontNavigate);
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }
        /// <summary>
        /// 画面表示後処理
        /// </summary>
        /// <returns>遷移先画面情報</returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            //当画面のViewを履歴情報へ設定
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0202");

            // The flag is reset first, so every forward arrival starts in the pre-launch layout,
            // even after an earlier visit launched the wallet.
            ItemTransferToView1();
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
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0202");

            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 【登録前WALLET起動画面リンククリック】
        /// </summary>
        /// <returns>画面遷移情報</returns>
        private async Task<INavigationRequest> ExecCmdLinkImportCardHelpForWallet()
        {
            // URL取得
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0202ImportCardHelpForWallet;
            // ブラウザ起動
            await _platformUtility.OpenBrowser(url, BrowserMode.External);
            return NoNavigation;
        }

        /// <summary>
        /// 【WALLET起動ボタンクリック】
        /// </summary>
        /// <returns>イベント処理結果</returns>
        private async Task<INavigationRequest> ExecCmdBtnWalletStart()
        {
            // The flag must be set before UpdateViewToView, which reads it: true hides the back
            // button and enables app-top.
            this.ItemTransferToView2();

            IsShowBackButton = false;
            UpdateViewToView();
            // The layout is updated before the launch, so the screen already offers the app-top
            // exit when the wallet starts. The handler then stays on this screen.
            await LaunchWallet();

            return NoNavigation;
        }

        /// <summary>
        /// 【アプリトップボタンクリック】
        /// </summary>
        /// <returns>画面遷移情報</returns>
        private Task<INavigationRequest> ExecCmdBtnLandeniaAppTop()
        {
            // Wraps the synchronous restart request in a completed task to fit the command's
            // Task-returning signature.
            return Task.FromResult(RestartLandeniaApplication());
        }

        /// <summary>
        /// Entity初期化
        /// </summary>
        private void ItemTransferToView1()
        {
            this.Entity.WalletStartupFlag = false;
        }

        /// <summary>
        /// Entity初期化(WALLET起動ボタンクリック)
        /// </summary>
        private void ItemTransferToView2()
        {
            this.Entity.WalletStartupFlag = true;
        }

        /// <summary>
        /// 表示情報取得
        /// </summary>
        private void UpdateViewToView()
        {
            // There are only two states. Flag false gives back visible and app-top disabled; flag
            // true gives the reverse. The two buttons are never offered together.
            if (this.Entity.WalletStartupFlag)
            {
                // 当画面からWALLET起動した場合
                IsShowBackButton = false;
                this.Entity.BtnLandeniaAppTopIsEnable = true;
            }
            else
            {
                IsShowBackButton = true;
                this.Entity.BtnLandeniaAppTopIsEnable = false;
            }

            //【画面共有】[SCCMN00001064]メッセージ内容/EntityのGuidance1Textにバインド
            this.Entity.Guidance1Text = this.BusinessManager.GetMessage("MICL000000029");

            //【画面共有】[SCCMN00001065]メッセージ内容/EntityのGuidance2Textにバインド
            this.Entity.Guidance2Text = this.BusinessManager.GetMessage("MICL000000030");

            //【画面共有】[SCCMN00001066]メッセージ内容/EntityのGuidance4Textにバインド
            this.Entity.Guidance4Text = this.BusinessManager.GetMessage("MICL000000208");

            //【画面共有】[SCCMN00001076]メッセージ内容/EntityのGuidance5Textにバインド
            this.Entity.Guidance5Text = this.BusinessManager.GetMessage("MICL000000325");
            // All five guidance texts are fetched again by message ID on every call, whatever the
            // flag, so both layouts show the same messages.
            this.Entity.Guidance6Text = this.BusinessManager.GetMessage("MICL000000326");

        }
        #endregion
    }
}
