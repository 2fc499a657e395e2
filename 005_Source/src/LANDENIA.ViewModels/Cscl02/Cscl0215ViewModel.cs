/*
 * Runs the member registration choice screen. Forward navigation validates the screen's data,
 * appends the view ID to the session history, clears the entity's wallet-startup flag, and then
 * derives button enablement and four guidance texts from that flag. The receive command logs in,
 * runs the linked-user login and token fetch, sets the business kind to Nsmb and opens
 * Cscl012300ViewModel. The help command opens a browser, the wallet command switches the layout to
 * its wallet-launched state before launching the wallet, and the top command restarts the app.
 * Entity.WalletStartupFlag is the only state the layout logic reads, so it must be set before
 * UpdateViewToView runs.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl02;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using System.Threading.Tasks;
using System.Windows.Input;
using TorvaRia.MitSdk;

namespace LANDENIA.ViewModels.Cscl02
{
    //---------------------ここから編集禁止---------------------
    [ScreenInfo("Cscl021500", "会員登録選択")]
    //---------------------ここまで編集禁止---------------------
    #region クラス説明
    /// <summary>
    /// 会員登録選択ViewModel
    /// </summary>
    #endregion
    #region 備考
    #endregion
    public class Cscl021500ViewModel : BaseViewModel
    {
        #region メンバ変数

        /// <summary>
        /// プラットフォームユーティリティ
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        /// <summary>
        /// 会員登録選択表示情報
        /// </summary>
        private Cscl021500Entity _entity = new Cscl021500Entity();

        #endregion

        #region プロパティ

        /// <summary>
        /// 会員登録選択表示情報
        /// </summary>
        public Cscl021500Entity Entity
        {
            get { return _entity; }
            // The whole display entity can be swapped through SetProperty, but the code here only
            // changes members of the existing instance.
            set { SetProperty(ref _entity, value); }
        }

        /// <summary>
        /// 「ICOCAアプリで旧OSモバイルICOCAを受け取る」ハイパーリンク押下時コマンド
        /// </summary>
        public ICommand CmdReceiveOldMobileLandenia { get; }

        /// <summary>
        /// 「はじめての方はこちら」ハイパーリンク押下時コマンド
        /// </summary>
        public ICommand CmdLinkWalletAppHelp { get; }

        /// <summary>
        /// 「iPhoneの標準搭載アプリ（Wallet）を開いて続ける」ボタン押下時コマンド
        /// </summary>
        public ICommand CmdBtnLaunchWalletAppIOS { get; }

        /// <summary>
        /// 「ICOCAアプリTOPに戻る」ボタン押下時コマンド
        /// </summary>
        public ICommand CmdBtnLandeniaAppTop { get; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="platformUtility">プラットフォームユーティリティ</param>
        public Cscl021500ViewModel(IPlatformUtility platformUtility)
        {
            // Used only by the help command, which hands a URL to the platform browser.
            _platformUtility = platformUtility;
            // コマンド
            CmdReceiveOldMobileLandenia = CreateCommand("CmdReceiveOldMobileLandenia", ExecCmdReceiveOldMobileLandenia, indicatorType: IFwDialog.IndicatorVisual.Normal, isTransitionNextScreen: true);
            // Every command on this screen is built the same way: a normal indicator while it runs
            // and isTransitionNextScreen set true, even for commands that return NoNavigation.
            CmdLinkWalletAppHelp = CreateCommand("CmdLinkWalletAppHelp", ExecCmdLinkWalletAppHelp, indicatorType: IFwDialog.IndicatorVisual.Normal, isTransitionNextScreen: true);
            CmdBtnLaunchWalletAppIOS = CreateCommand("CmdBtnLaunchWalletAppIOS", ExecCmdBtnLaunchWalletAppIOS, indicatorType: IFwDialog.IndicatorVisual.Normal, isTransitionNextScreen: true);
            CmdBtnLandeniaAppTop = CreateCommand("CmdBtnLandeniaAppTop", ExecCmdBtnLandeniaAppTop, indicatorType: IFwDialog.IndicatorVisual.Normal, isTransitionNextScreen: true);
        }

        #endregion

        #region フロー制御

        /// <summary>
        /// 【前進処理】初期処理 前進
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // データ検証を行います。
            BusinessManager.ValidateDataClass("Cscl0215", BusinessManager.EventFrontNavigate);

            // The validation outcome is not inspected here; initialization reports success once
            // ValidateDataClass returns.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 【前進処理】画面表示 前進
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // ビューIDを設定します。
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0215");

            // 【Cscl021500】会員登録選択_Viewへの連携項目* do
            ItemTransferToView1();

            // 【Cscl021500】会員登録選択_アップデート処理Viewへの連携項目* do
            UpdateViewToView();

            // The order matters here. ItemTransferToView1 clears the wallet flag first, so
            // UpdateViewToView picks the normal layout: back button shown, receive link enabled,
            // top button disabled.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 【後退処理】初期処理 後退
        /// </summary>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // There is no screen-specific handling; the back button behaves exactly as the base
            // view model defines.
            return base.ExecCmdGoBackBtnClick();
        }

        /// <summary>
        /// 【後退処理】初期処理 後退
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 【後退処理】画面表示 後退
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // ビューIDを設定します。
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0215");

            // Back navigation only records the view ID again; the entity's flag, button states and
            // guidance are not recomputed.
            return Task.FromResult(NoNavigation);
        }

        #endregion

        #region コマンド

        /// <summary>
        /// 【コマンド】ICOCAアプリで旧ＯＳモバイルＩＣＯＣＡを受け取る
        /// </summary>
        private async Task<INavigationRequest> ExecCmdReceiveOldMobileLandenia()
        {
            // 旧OSモバイルICOCA受取開始処理を実行する
            (string error, _, _) = await BusinessManager.LoginAsnyc("CSCL0215", false);
            // エラーがない場合
            if (string.Empty.Equals(error))
            {
                // ユーザID/アクセストークンログイン以外の場合、ユーザログインを行う
                // MP：連携ユーザログイン(CSCL0001　伝文A-14-50準拠参照）
                await CallLoginApi(LoginAsLinkedUserParameters.BusinessTypes.USER_LOGIN_AS_LINKED_USER);
                // ICOCAアクセストークンを取得する(5.4参照）
                await BusinessManager.GetLandeniaAccessToken();
            }
            else
            {
                // Only an empty error string counts as success, so a null error also lands in this
                // branch. An "access_denied" error restarts the application. Any other error,
                // including null, keeps the user on this screen with no navigation, and the
                // business kind is left unchanged.
                if ("access_denied".Equals(error))
                {
                    // レスポンスバックを実行する
                    return RestartLandeniaApplication();
                }
                else
                {
                    // 画面遷移なしで返却する
                    return NoNavigation;
                }
            }

            // 業務区分をNSMBにする。
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.Nsmb;

            // Cscl0123画面へ遷移する
            return NavigateTo(typeof(Cscl012300ViewModel), true);
        }

        /// <summary>
        /// 【コマンド】「はじめての方はこちら」ハイパーリンク押下
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkWalletAppHelp()
        {
            // アプリセッションから(5.1.1）AppMasterInfoの(AppMasterInfo)Cscl0215（URL）を取得し、Cscl0215（URL）をOSの標準ブラウザを起動して開く。
            string helpUrl = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0215Help;
            // The URL comes from the app master data's browse URLs; the screen stays where it is
            // afterwards.
            await _platformUtility.OpenBrowser(helpUrl, BrowserMode.Normal);
            return NoNavigation;
        }

        /// <summary>
        /// 【コマンド】「iPhoneの標準搭載アプリ（Wallet）を開いて続ける」ボタン押下
        /// </summary>
        private async Task<INavigationRequest> ExecCmdBtnLaunchWalletAppIOS()
        {
            // 【cscl021500】連携項目* do
            ItemTransferToView2();

            // 各コントロールの表示非表示・活性非活性制御* do
            IsShowBackButton = false;
            // アップデート処理View* do
            UpdateViewToView();

            // ウォレットアプリ起動
            await LaunchWallet();

            // 戻り値.対象画面を返却する
            return NoNavigation;
        }

        /// <summary>
        /// 【コマンド】「ICOCAアプリTOPに戻る」ボタン押下
        /// </summary>
        private Task<INavigationRequest> ExecCmdBtnLandeniaAppTop()
        {
            // The restart request is produced synchronously and wrapped in a completed task,
            // because this command has nothing to await.
            return Task.FromResult(RestartLandeniaApplication());
        }

        #endregion

        #region 各処理

        #region データ連携

        /// <summary>
        /// 【Cscl021500】会員登録選択_Viewへの連携項目* do
        /// </summary>
        private void ItemTransferToView1()
        {
            // Forward display always starts from the normal layout by forcing the flag false,
            // whatever an earlier wallet launch left in the entity.
            Entity.WalletStartupFlag = false;
        }

        /// <summary>
        /// 【Cscl021500】連携項目 iPhoneの標準搭載アプリ（Wallet）を開いて続ける_押下時
        /// </summary>
        private void ItemTransferToView2()
        {
            // The wallet command calls this before UpdateViewToView so the layout switches to the
            // wallet-launched branch.
            Entity.WalletStartupFlag = true;
        }

        /// <summary>
        /// 【Cscl021500】会員登録選択_アップデート処理Viewへの連携項目* do
        /// </summary>
        private void UpdateViewToView()
        {
            // 各コントロールの制御情報* do
            // 会員登録選択画面 起動フラグ==Trueの場合
            if (Entity.WalletStartupFlag)
            {
                // In the wallet-launched layout the back button is hidden and the receive link is
                // disabled, leaving the return-to-top button as the enabled one of the two.
                IsShowBackButton = false;
                Entity.BtnOldOSMobileLandeniaReceiveIsEnable = false;
                Entity.BtnLandeniaAppTopIsEnable = true;
            }
            else
            {
                // The normal layout is the exact inverse: back shown, receive enabled, top
                // disabled.
                IsShowBackButton = true;
                Entity.BtnOldOSMobileLandeniaReceiveIsEnable = true;
                Entity.BtnLandeniaAppTopIsEnable = false;
            }

            // 【cscl021500】ガイダンスメッセージ設定* do
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000209");
            // Guidance texts are fetched by message ID on every call, independent of the flag, so
            // both layouts show the same four messages.
            Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000210");
            Entity.Guidance3Text = BusinessManager.GetMessage("MICL000000211");
            Entity.Guidance4Text = BusinessManager.GetMessage("MICL000000278");
        }

        #endregion

        #endregion
    }
}
