/*
 * Backs the screen shown after account handover. It builds a display entity that shows either the
 * Wallet or the Osaifu launch button, help link and guidance text, chosen by the device OS held in
 * the app session. On forward navigation, ItemTransferToView1 clears the launch flag and copies
 * the OS, then UpdateViewToView derives visibility and text. Tapping a launch button runs
 * ItemTransferToView2, which sets the flag, and then UpdateViewToView again, so the back button is
 * hidden and the top button enabled before the external app opens. Each change works on a deep
 * copy of Entity and then assigns it back as a whole.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl02;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using LANDENIA.UICommon.Dialog;

namespace LANDENIA.ViewModels.Cscl02
{
    /// <summary>
    /// アカウント引継ぎ完了画面のモデルを表します。
    /// </summary>
    [ScreenInfo("Cscl021800", "アカウント引継ぎ")]
    public class Cscl021800ViewModel : BaseViewModel
    {
        /// <summary>
        /// プラットフォームユーティリティ
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        #region Properties
        #region Entity Properties
        /// <inheritdoc cref="IScreenEntity"/>
        public Cscl021800Entity Entity { get => _entity; set => SetProperty(ref _entity, value); }

        /// <summary>
        /// ウォレットで引継ぎを行うボタンのタップ時のコマンドを取得します。
        /// </summary>
        public ICommand CmdBtnLaunchAppWallet { get; }

        /// <summary>
        /// Osaifuで引継ぎを行うボタンのタップ時のコマンドを取得します。
        /// </summary>
        public ICommand CmdBtnLaunchAppOsaifu { get; }


        /// <summary>
        /// TOPに戻るボタンのタップ時のコマンドを取得します。
        /// </summary>
        public ICommand CmdBtnGoToTop { get; }

        /// <summary>
        /// アカウント引継ぎのオンラインヘルプリンクのタップ時のコマンドを取得します。
        /// </summary>
        public ICommand CmdHelpLinkOsaifu { get; }

        /// <summary>
        /// アカウント引継ぎのオンラインヘルプリンクのタップ時のコマンドを取得します。
        /// </summary>
        public ICommand CmdHelpLinkWallet { get; }

        #endregion
        #endregion

        #region Variables
        /// <summary>
        /// Starts as an empty entity; OnFrontNavigated fills it before the screen is first shown.
        /// </summary>
        private Cscl021800Entity _entity = new Cscl021800Entity();

        #endregion

        #region Constructors
        /// <summary>
        /// Cscl021800ViewModel クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="platformUtility">プラットフォームユーティリティ</param>
        public Cscl021800ViewModel(IPlatformUtility platformUtility)
        {
            // Stored for the two help-link commands, which open a browser through it.
            _platformUtility = platformUtility;
            // The launch and help commands pass the same extra arguments to CreateCommand;
            // CmdBtnGoToTop passes only the name and handler.
            CmdBtnLaunchAppWallet = this.CreateCommand(nameof(CmdBtnLaunchAppWallet), ExecCmdBtnLaunchAppWallet, IFwDialog.IndicatorVisual.Normal, true, true);
            CmdBtnLaunchAppOsaifu = this.CreateCommand(nameof(CmdBtnLaunchAppOsaifu), ExecCmdBtnLaunchAppOsaifu, IFwDialog.IndicatorVisual.Normal, true, true);
            CmdBtnGoToTop = this.CreateCommand(nameof(CmdBtnGoToTop), ExecCmdBtnGoToTop);
            CmdHelpLinkOsaifu = this.CreateCommand(nameof(CmdHelpLinkOsaifu), ExecCmdHelpLinkOsaifu, IFwDialog.IndicatorVisual.Normal, true, true);
            CmdHelpLinkWallet = this.CreateCommand(nameof(CmdHelpLinkWallet), ExecCmdHelpLinkWallet, IFwDialog.IndicatorVisual.Normal, true, true);
        }
        #endregion

        #region Common Process
        /// <summary>
        /// 戻るボタンのクリック時に実行する処理です。
        /// </summary>
        /// <returns>ナビゲーション先</returns>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // Adds nothing to the base behaviour; it only keeps the override point in this class.
            return base.ExecCmdGoBackBtnClick();
        }
        #endregion

        #region Command Process
        /// <summary>
        /// ウォレットで引継ぎを行うボタンのタップ時に実行する処理です。
        /// </summary>
        /// <returns></returns>
        private async Task<INavigationRequest> ExecCmdBtnLaunchAppWallet()
        {
            // 項目移送表02
            Cscl021800Entity entity = CopyUtility.DeepCopy(Entity);
            // Setting LaunchOtherAppFlg to true before UpdateViewToView makes that method hide the
            // back button and enable the top button.
            ItemTransferToView2(entity);

            // 画面表示設定
            UpdateViewToView(entity);

            // Assigning the whole copy goes through SetProperty, so the view receives one change
            // for the new entity instead of many per-field updates.
            Entity = entity;
            // Repeats the value UpdateViewToView already set from the true flag, so the back
            // button stays hidden after the entity swap.
            IsShowBackButton = false;

            // The card identifier comes from the card selected in the user session; a missing user
            // or card would throw here, after the entity has already been updated.
            UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            // The screen is updated before the launch is awaited, so the top button is already
            // enabled when the user returns.
            await LaunchWallet(userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier);

            // NoNavigation keeps the user on this screen after the external app starts.
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// Osaifuで引継ぎを行うボタンのタップ時に実行する処理です。
        /// </summary>
        /// <returns></returns>
        private Task<INavigationRequest> ExecCmdBtnLaunchAppOsaifu()
        {
            // 項目移送表02
            Cscl021800Entity entity = CopyUtility.DeepCopy(Entity);
            // Same preparation as the Wallet path: after this call, UpdateViewToView hides the
            // back button and enables the top button.
            ItemTransferToView2(entity);

            // 画面表示設定
            UpdateViewToView(entity);

            // The entity is replaced before the app launch, as in the Wallet handler.
            Entity = entity;
            IsShowBackButton = false;

            // Reads the same selected-card identifier as the Wallet path.
            UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // Unlike the Wallet path, the launch goes through BusinessManager with the service ID
            // from the app master. Nothing is awaited, so the method completes synchronously.
            BusinessManager.LaunchMobileWallet(BusinessManager.AppMasterInfo.ServiceId, userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier);

            // Stays on this screen; the top button is the way forward once it is enabled.
            return Task.FromResult(NoNavigation);
        }


        /// <summary>
        /// TOPに戻るボタンのタップ時に実行する処理です。
        /// </summary>
        /// <returns>ナビゲーション先</returns>
        private INavigationRequest ExecCmdBtnGoToTop()
        {
            // Passes null to RestartLandeniaApplication and returns the navigation request it
            // produces.
            return RestartLandeniaApplication(null);
        }

        /// <summary>
        /// Wallet引継ぎでご不明な点がございますか？のタップ時に実行する処理です。
        /// </summary>
        /// <returns>ナビゲーション先</returns>
        private async Task<INavigationRequest> ExecCmdHelpLinkWallet()
        {
            // The help URL comes from the app master's browse URLs, not from a constant in this
            // class.
            string browserUrl = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0218UploadWalletLink;

            // Awaited so that the command completes only after the browser call returns.
            await _platformUtility.OpenBrowser(browserUrl);
            // The browser opens outside the app, so no screen transition is requested.
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// Osaifu引継ぎでご不明な点がございますか？のタップ時に実行する処理です。
        /// </summary>
        /// <returns>ナビゲーション先</returns>
        private async Task<INavigationRequest> ExecCmdHelpLinkOsaifu()
        {
            // Same flow as the Wallet help link, using the Osaifu URL entry.
            string browserUrl = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0218UploadOsaifuLink;

            await _platformUtility.OpenBrowser(browserUrl);
            return await Task.FromResult(NoNavigation);
        }
        #endregion

        #region Navigation Process
        /// <inheritdoc cref="BaseViewModel"/>
        protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // 入力チェック
            BusinessManager.ValidateDataClass("Cscl0218", BusinessManager.EventFrontNavigate);

            // Always reports success after validation runs; this method does not inspect the
            // validation outcome.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <inheritdoc cref="BaseViewModel"/>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // Records this screen in the business session history on both forward and back
            // arrival.
            BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Both forward and back arrival append the screen ID, so returning to this screen adds
            // a second entry.
            bizSessionInfo.ViewIdHistory.Add(ScreenIds.CSCL0218);

            // 項目移送表01
            Cscl021800Entity entity = CopyUtility.DeepCopy(Entity);
            // Resets the launch flag to false, so a fresh arrival shows the back button and
            // disables the top button.
            ItemTransferToView1(entity);

            // 画面表示設定
            UpdateViewToView(entity);

            // Publishes the prepared copy as one property change.
            Entity = entity;

            // Arrival needs no redirect.
            return Task.FromResult(NoNavigation);
        }

        /// <inheritdoc cref="BaseViewModel"/>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Back arrival has no precondition check, unlike forward arrival.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <inheritdoc cref="BaseViewModel"/>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // Back arrival records history but does not rebuild the entity, so the previous flag
            // and visibility settings remain.
            BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            bizSessionInfo.ViewIdHistory.Add(ScreenIds.CSCL0218);

            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 所定の発動タイミングで項目移送表01の移送先の項目に値をセットします。
        /// </summary>
        /// <param name="entity">項目移送表の移動先</param>
        private void ItemTransferToView1(Cscl021800Entity entity)
        {
            // The terminal OS is read from the app session, not from the entity.
            AppInfo appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            // False marks that no external app has been launched yet; UpdateViewToView keys the
            // back and top buttons off this value.
            entity.LaunchOtherAppFlg = false; 
            LogDebug(@$"項目移送表01: 画面表示情報の他アプリ起動フラグ - After: {entity.LaunchOtherAppFlg.ToString()}");

            LogDebug(@$"項目移送表01: 画面表示情報の端末OS - Before: {entity.TerminalOs}");
            // This value alone decides the iOS and non-iOS branch in UpdateViewToView.
            entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;
            LogDebug(@$"項目移送表01: 画面表示情報の端末OS - After: {entity.TerminalOs}");
        }

        /// <summary>
        /// 所定の発動タイミングで項目移送表02の移送先の項目に値をセットします。
        /// </summary>
        /// <param name="entity">項目移送表の移動先</param>
        private void ItemTransferToView2(Cscl021800Entity entity)
        {
            LogDebug(@$"項目移送表02: 他アプリ起動フラグ - Before: {entity.LaunchOtherAppFlg.ToString()}");
            // After this, UpdateViewToView shows the top button as enabled and hides the back
            // button.
            entity.LaunchOtherAppFlg = true;
            LogDebug(@$"項目移送表02: 他アプリ起動フラグ - After: {entity.LaunchOtherAppFlg.ToString()}");

        }


        /// <summary>
        /// 所定の発動タイミングで画面表示制御の移送先の項目に値をセットします。
        /// </summary>
        /// <param name="entity"></param>
        private void UpdateViewToView(Cscl021800Entity entity)
        {
            // 所定の発動タイミングで発動される画面表示制御
            // 共通：戻るボタンの表示制御
            if (entity.LaunchOtherAppFlg == false)
            {
                // Flag false, which is the state on fresh arrival: back is shown. Flag true, which
                // is the state after a launch: back is hidden.
                IsShowBackButton = true;
            }
            else
            {
                IsShowBackButton = false;
            }


            // The first guidance text is the same message on every OS.
            entity.Guidance1Text = BusinessManager.GetMessage(MessageIds.MICL000000285);

            // 所定の発動タイミングで発動される画面表示制御
            // A：全端末項目制御
            // C：端末OS：[ 1:iOS ]
            if (entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                // Only a TerminalOs equal to the iOS constant takes this branch. It shows
                // Guidance4, the Wallet link and the Wallet button, and hides the Osaifu items.
                entity.Guidance4Text = BusinessManager.GetMessage(MessageIds.MICL000000288);
                entity.Guidance4IsVisiable = true;
                entity.Guidance5IsVisiable = false;
                entity.HelpLinkWalletIsVisiable = true;
                entity.HelpLinkOsaifuIsVisiable = false;
                entity.BtnLaunchAppWalletIsVisiable = true;
                entity.BtnLaunchAppOsaifuIsVisiable = false;
            }
            else
            {
                // 所定の発動タイミングで発動される画面表示制御
                // A：全端末項目制御
                // C：端末OS：[0:Android]
                entity.Guidance4IsVisiable = false;
                // Any OS value other than iOS lands here, including unknown values, and gets the
                // Osaifu button, the Osaifu link and Guidance5.
                entity.Guidance5Text = BusinessManager.GetMessage(MessageIds.MICL000000289);
                entity.Guidance5IsVisiable = true;
                entity.HelpLinkWalletIsVisiable = false;
                entity.HelpLinkOsaifuIsVisiable = true;
                entity.BtnLaunchAppWalletIsVisiable = false;
                entity.BtnLaunchAppOsaifuIsVisiable = true;
            }

            // 所定の発動タイミングで発動される画面表示制御
            // Wallet or Osaifu 起動後: TOPに戻るボタン活性制御true
            if (entity.LaunchOtherAppFlg == true)
            {
                // 所定の発動タイミングで発動される画面表示制御
                // A：全端末項目制御
                // TOPに戻るボタン活性制御true
                entity.BtnGoToTopIsEnabled = true;
            }
            else
            {
                // 所定の発動タイミングで発動される画面表示制御
                // A：全端末項目制御
                // TOPに戻るボタン活性制御false
                entity.BtnGoToTopIsEnabled = false;
            }


            // Guidance 10 and 11 are set on every call regardless of OS or flag.
            entity.Guidance10Text = BusinessManager.GetMessage(MessageIds.MICL000000286);
            entity.Guidance11Text = BusinessManager.GetMessage(MessageIds.MICL000000287);

        }
        #endregion
    }
}
