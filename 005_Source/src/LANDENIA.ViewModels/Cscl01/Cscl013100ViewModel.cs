/*
 * Shows the ICOCA receipt guidance screen, choosing guidance text, help link and wallet-launch
 * button by terminal OS, and enabling the confirm button only after a wallet button has been
 * tapped. On front arrival the entity is deep-copied, the terminal OS and a card-status message
 * are read from session, the launch flag is reset to false, and UpdateViewToView derives texts,
 * visibility and back-button state from the copy before it replaces Entity. Either wallet button
 * repeats that copy-and-update path with the flag set to true, then starts the wallet. Confirm
 * moves to Cscl012300ViewModel, and the help links open the system browser.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl01
{
    /// <summary>
    /// ICOCA受け取り案内
    /// </summary>
    [ScreenInfo("Cscl013100", "ICOCA受け取り案内")]
    public class Cscl013100ViewModel : BaseViewModel
    {
        /// <summary>
        /// Used only by the two help-link handlers to open URLs.
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        /// <summary>
        /// Starts as an empty entity; every handler deep-copies it, edits the copy and assigns the
        /// copy back through Entity instead of mutating the bound instance.
        /// </summary>
        private Cscl013100Entity _entity = new Cscl013100Entity();

        /// <summary>
        /// エンティティ
        /// </summary>
        public Cscl013100Entity Entity
        {
            get => _entity;

            // SetProperty runs only when a whole edited copy is assigned, so the view receives the
            // finished update at once.
            set => SetProperty(ref _entity, value);
        }

        /// <summary>
        /// ウォレットを起動するボタン
        /// <para></para>
        /// Android用
        /// </summary>
        public ICommand CmdBtnLaunchWalletAppAndroid { get; }

        /// <summary>
        /// ウォレットを起動するボタン
        /// <para></para>
        /// iOS用
        /// </summary>
        public ICommand CmdBtnLaunchWalletAppIOS { get; }

        /// <summary>
        /// 「ICOCAの受け取りを確定する」ボタン
        /// </summary>
        public ICommand CmdBtnConfirm { get; }

        /// <summary>
        /// ウォレット受け取りの操作方法がわからない方はこちらリンク
        /// <para></para>
        /// Android用
        /// </summary>
        public ICommand CmdLabelHelpLinkAndroid { get; }

        /// <summary>
        /// ウォレット受け取りの操作方法がわからない方はこちらリンク
        /// <para></para>
        /// iOS用
        /// </summary>
        public ICommand CmdLabelHelpLinkIOS { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="platformUtility">プラットフォームユーティリティ</param>
        public Cscl013100ViewModel(IPlatformUtility platformUtility)
        {
            _platformUtility = platformUtility;

            // ウォレットを起動するボタン（Android用）
            CmdBtnLaunchWalletAppAndroid = CreateCommand(nameof(CmdBtnLaunchWalletAppAndroid), ExecCmdBtnLaunchWalletAppAndroid);

            // ウォレットを起動するボタン（iOS用）
            CmdBtnLaunchWalletAppIOS = CreateCommand(nameof(CmdBtnLaunchWalletAppIOS), ExecCmdBtnLaunchWalletAppIOS, IFwDialog.IndicatorVisual.Normal, true, true);

            // 「ICOCAの受け取りを確定する」ボタン
            CmdBtnConfirm = CreateCommand(nameof(CmdBtnConfirm), ExecCmdBtnConfirm);

            // ウォレット受け取りの操作方法がわからない方はこちらリンク（Android用）
            CmdLabelHelpLinkAndroid = CreateCommand(nameof(CmdLabelHelpLinkAndroid), ExecCmdLabelHelpLinkAndroid, IFwDialog.IndicatorVisual.Normal, true, true);

            // ウォレット受け取りの操作方法がわからない方はこちらリンク（iOS用）
            CmdLabelHelpLinkIOS = CreateCommand(nameof(CmdLabelHelpLinkIOS), ExecCmdLabelHelpLinkIOS, IFwDialog.IndicatorVisual.Normal, true, true);
        }

        /// <summary>
        /// 「ウォレットを起動するボタン」タップ時の処理
        /// </summary>
        private INavigationRequest ExecCmdBtnLaunchWalletAppAndroid()
        {
            // エンティティのディープコピーを作成
            var work = CopyUtility.DeepCopy(Entity);

            // モデルCSCL0131Dataのデータクラスをビュー用に変換する
            ItemTransferToView2(work);

            // 画面表示項目を更新
            UpdateViewToView(work);

            // バックボタンを表示しない
            IsShowBackButton = false;

            // エンティティの更新
            Entity = work;

            // By now Entity already holds OtherAppStartFlg = true, so confirm is enabled and the
            // back button hidden when the user comes back from the wallet; the service ID and the
            // card identifier from the session's model-change/reissue data are passed to the
            // launcher.
            var sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            BusinessManager.LaunchMobileWallet(BusinessManager.AppMasterInfo.ServiceId, sessionData.ModelChangeAndReissue.MitCardIdentifier);
            // NoNavigation keeps this screen open while the wallet app runs.
            return NoNavigation;
        }

        /// <summary>
        /// 「ウォレットを起動するボタン」タップ時の処理
        /// </summary>
        private async Task<INavigationRequest> ExecCmdBtnLaunchWalletAppIOS()
        {
            // エンティティのディープコピーを作成
            var work = CopyUtility.DeepCopy(Entity);

            // モデルCSCL0131Dataのデータクラスをビュー用に変換する
            ItemTransferToView2(work);

            // 画面表示項目を更新
            UpdateViewToView(work);

            // バックボタンを表示しない
            IsShowBackButton = false;

            // エンティティの更新
            Entity = work;

            // ウォレットを起動
            await LaunchWallet(null);

            // Unlike Android, the iOS path awaits LaunchWallet(null) rather than calling
            // BusinessManager.LaunchMobileWallet; the screen likewise stays in place.
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 「ICOCAの受け取りを確定する」ボタン
        /// </summary>
        private INavigationRequest ExecCmdBtnConfirm()
        {
            // UpdateViewToView enables this button only when OtherAppStartFlg is true, that is,
            // after one of the wallet buttons has been tapped.
            return NavigateTo<Cscl012300ViewModel>();
        }

        /// <summary>
        /// 「ウォレット受け取りの操作方法がわからない方はこちら」タップ時の処理
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLabelHelpLinkAndroid()
        {
            // The Android link reads the Osaifu help URL and the iOS link below reads the Wallet
            // help URL; both open in the system browser and leave this screen in place.
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0131ReceiptProcedureHelpForOsaifu;
            await _platformUtility.OpenBrowser(url, BrowserMode.SystemBrowser);
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 「ウォレット受け取りの操作方法がわからない方はこちら」タップ時の処理
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLabelHelpLinkIOS()
        {
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0131ReceiptProcedureHelpForWallet;
            await _platformUtility.OpenBrowser(url, BrowserMode.SystemBrowser);
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// <see cref="OnFrontNavigatingInitialize"/>オーバーライド
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // データクラスの前面遷移時のバリデーション
            BusinessManager.ValidateDataClass("Cscl0131", BusinessManager.EventFrontNavigate);

            // Reached after ValidateDataClass has been called for "Cscl0131" with the
            // front-navigation event.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// <see cref="OnFrontNavigated"/>オーバーライド
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // Each front arrival appends "CSCL0131" to the session's view-id history, so repeated
            // visits add repeated entries.
            var sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            sessionData.ViewIdHistory.Add("CSCL0131");

            // エンティティのディープコピーを作成
            var work = CopyUtility.DeepCopy(Entity);

            // モデルCSCL0131Dataのデータクラスをビュー用に変換する
            ItemTransferToView(work);

            // 画面表示項目を更新
            UpdateViewToView(work);

            // エンティティの更新
            Entity = work;

            // Because ItemTransferToView resets OtherAppStartFlg to false, every front arrival
            // disables confirm and shows the back button, even if the wallet was launched on an
            // earlier visit.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// <see cref="OnBackNavigatingInitialize"/>オーバーライド
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// <see cref="OnBackNavigated"/>オーバーライド
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // Back arrival only records history and does not rebuild the entity, so the OS choice,
            // launch flag and confirm state from the last update are kept.
            var sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            sessionData.ViewIdHistory.Add("CSCL0131");

            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 画面表示項目を更新
        /// </summary>
        private void UpdateViewToView(Cscl013100Entity entity)
        {
            // ウォレット起動状態によってバックボタンの表示を変更する
            if (entity.OtherAppStartFlg == false)
            {
                // Before the wallet is launched the user may still go back.
                IsShowBackButton = true; // バックボタンを表示する
            }
            else
            {
                // Once a wallet button has been tapped the back button is hidden.
                IsShowBackButton = false; // バックボタンを表示しない
            }

            // [案内　1行目]
            entity.Guidance1Text = BusinessManager.GetMessage("MICL000000107");

            // The branch chosen here sets the visibility of Guidance3, Guidance4, both help links
            // and both launch buttons; if TerminalOs matches neither constant, those properties
            // keep whatever values the copied entity already had.
            if (entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
            {
                // [案内　2～3行目]
                entity.Guidance3Text = BusinessManager.GetMessage("MICL000000109");
                // Only the visible guidance line gets text: Android assigns Guidance3Text and
                // leaves Guidance4Text unassigned.
                entity.Guidance3IsVisiable = true;

                entity.Guidance4IsVisiable = false;

                // [ヘルプリンク（Android端末向け）]
                entity.HelpLinkAndroidIsVisiable = true;
                entity.HelpLinkIOSIsVisiable = false;

                // [ウォレットを起動するボタン（Android端末向け）]
                entity.BtnLaunchWalletAndroidIsVisiable = true;
                entity.BtnLaunchWalletIOSIsVisiable = false;
            }
            else if (entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                // iOS mirrors the Android branch: Guidance3 is hidden and Guidance3Text is left
                // unassigned.
                entity.Guidance3IsVisiable = false;

                // [案内　2～4行目]
                entity.Guidance4Text = BusinessManager.GetMessage("MICL000000110");
                entity.Guidance4IsVisiable = true;

                // [ヘルプリンク（iOS端末向け）]
                entity.HelpLinkAndroidIsVisiable = false;
                entity.HelpLinkIOSIsVisiable = true;

                // [ウォレットを起動するボタン（iOS端末向け）]
                entity.BtnLaunchWalletAndroidIsVisiable = false;
                // Exactly one of the two launch buttons and one of the two help links is visible
                // in each OS branch.
                entity.BtnLaunchWalletIOSIsVisiable = true;
            }

            //「ICOCAの受け取りを確定する」ボタン
            if (entity.OtherAppStartFlg)
            {
                //  押下可を設定
                entity.BtnUnrecievedLandeniaConfirmIsEnabled = true;
            }
            else
            {
                //  押下不可を設定
                entity.BtnUnrecievedLandeniaConfirmIsEnabled = false;
            }
            //定期券提示金額を含む未使用保持額の合計額
            entity.Guidance8Text = BusinessManager.GetMessage("MICL000000282");
            //定期券提示金額
            entity.Guidance9Text = BusinessManager.GetMessage("MICL000000283");
        }

        /// <summary>
        /// モデルCSCL0131Dataのデータクラスをビュー用に変換する
        /// </summary>
        private void ItemTransferToView(Cscl013100Entity entity)
        {
            // TerminalOs must be set before UpdateViewToView runs, because its OS branch reads
            // this value.
            var appSessionInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            entity.TerminalOs = appSessionInfo.TerminalInfo.TerminalOs;

            var bizSessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The card status code from the session's model-change/reissue data is passed along
            // with message ID MICL000000316.
            entity.Guidance10Text = BusinessManager.GetMessage("MICL000000316", bizSessionData.ModelChangeAndReissue.CardStatusCode);

            //ウォレット起動フラグ
            entity.OtherAppStartFlg = false;
        }

        /// <summary>
        /// モデルCSCL0131Dataのデータクラスをビュー用に変換する
        /// </summary>
        private void ItemTransferToView2(Cscl013100Entity entity)
        {
            //ウォレット起動フラグ
            entity.OtherAppStartFlg = true;
        }
    }
}
