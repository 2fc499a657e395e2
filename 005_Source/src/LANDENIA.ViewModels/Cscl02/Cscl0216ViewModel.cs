/*
 * Runs the issue-method selection screen. Forward display works out whether a listed card carries
 * user info (checked only when startup routed to the upgrade screen) and reads the terminal OS. It
 * then computes button visibility and guidance on a deep copy of the entity and assigns that copy
 * back. Commands open a member-service URL, move to Cscl020300ViewModel, or mark the session's
 * new-issue wallet flag true and launch the wallet. That session flag links the commands: once it
 * is true, both the back button and the create-card command clear it to null and throw
 * RestartException instead of navigating.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using RestartException = LANDENIA.Models.BusinessCommon.Exceptions.RestartException;
using LANDENIA.Models.Cscl02;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl02;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl02
{
    //---------------------ここから編集禁止---------------------
    [ScreenInfo("Cscl021600", "発行方法選択")]
    //---------------------ここまで編集禁止---------------------
    #region クラス説明
    /// <summary>
    /// 発行方法選択ViewModel
    /// </summary>
    #endregion
    #region 備考
    #endregion
    public class Cscl021600ViewModel : BaseViewModel
    {
        #region メンバ変数

        /// <summary>
        /// プラットフォームユーティリティ
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        /// <summary>
        /// 発行方法選択表示情報
        /// </summary>
        private Cscl021600Entity _entity = new Cscl021600Entity();

        #endregion

        #region プロパティ

        /// <summary>
        /// 発行方法選択表示情報
        /// </summary>
        public Cscl021600Entity Entity
        {
            get { return _entity; }
            // Forward display uses this setter to swap in the deep copy that carries the computed
            // visibility.
            set { SetProperty(ref _entity, value); }
        }

        /// <summary>
        /// 【コマンド】「会員サービスに入会する」ボタン押下
        /// </summary>
        public ICommand CmdLinkNetMembers { get; }

        /// <summary>
        /// 【コマンド】「iPhoneの標準搭載アプリ（Wallet）でICOCAを作る」ボタン押下
        /// </summary>
        public ICommand CmdBtnRegisterCreateLandeniaCard { get; }

        /// <summary>
        /// 【コマンド】「続ける」ボタン押下
        /// </summary>
        public ICommand CmdBtnRegisterContinue { get; }

        /// <summary>
        /// 【コマンド】アプリでまだICOCAを選択していない方はこちら ハイパーリンク押下
        /// </summary>
        public ICommand CmdBtnNotRegisteredCreateLandeniaCard { get; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="platformUtility">プラットフォームユーティリティ</param>
        public Cscl021600ViewModel(IPlatformUtility platformUtility)
        {
            // Used only by the member-service command to open its URL.
            _platformUtility = platformUtility;
            // コマンド
            CmdLinkNetMembers = CreateCommand("CmdLinkNetMembers", ExecCmdLinkNetMembers, indicatorType: IFwDialog.IndicatorVisual.Normal, isTransitionNextScreen: true);
            CmdBtnRegisterCreateLandeniaCard = CreateCommand("CmdBtnRegisterCreateLandeniaCard", ExecCmdBtnRegisterCreateLandeniaCard, indicatorType: IFwDialog.IndicatorVisual.Normal, isTransitionNextScreen: true);
            // Unlike the create-card command, the continue command never checks the wallet flag
            // and always navigates to Cscl020300ViewModel.
            CmdBtnRegisterContinue = CreateCommand("CmdBtnRegisterContinue", ExecCmdBtnRegisterContinue, indicatorType: IFwDialog.IndicatorVisual.Normal, isTransitionNextScreen: true);
            // All four commands use the normal indicator with isTransitionNextScreen set true.
            CmdBtnNotRegisteredCreateLandeniaCard = CreateCommand("CmdBtnNotRegisteredCreateLandeniaCard", ExecCmdBtnNotRegisteredCreateLandeniaCard, indicatorType: IFwDialog.IndicatorVisual.Normal, isTransitionNextScreen: true);
        }

        #endregion

        #region フロー制御

        /// <summary>
        /// 【前進処理】初期処理 前進
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // データ検証を行います。
            BusinessManager.ValidateDataClass("Cscl0216", BusinessManager.EventFrontNavigate);

            // The validation outcome is not inspected; success is returned once ValidateDataClass
            // returns.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 【前進処理】画面表示 前進
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // ビューIDを設定します。
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0216");

            // 【Cscl021600】発行方法選択_Viewへの連携項目* do
            ItemTransferToView1();

            // 【Cscl021600】発行方法選択_アップデート処理Viewへの連携項目* do
            // 入力チェック後のコントロール表示情報は編集しないため、操作できなくならないよう、ディープコピーを行い、
            // コントロール制御はディープコピーした値に対して行うよう修正する案となります。
            Cscl021600Entity entity = CopyUtility.DeepCopy(Entity);
            // Conditions are read from Entity, which already holds the values set by
            // ItemTransferToView1, while all writes go to the copy. Because the copy was taken
            // after that transfer, both carry the same flag and OS values.
            ControlScreenDisplay(entity);
            // Assigning the copy through the property replaces the bound entity in one step
            // instead of updating it member by member.
            Entity = entity;

            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 【後退処理】初期処理 後退
        /// </summary>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // The wallet flag is read from the session, where
            // ExecCmdBtnNotRegisteredCreateLandeniaCard sets it true. Only an explicit true takes
            // the restart path; null or false falls through to the base back behaviour. The flag
            // is cleared before the throw, so the session holds null once the exception leaves.
            BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // ウォレット起動の場合
            if (bizSessionInfo.NewIssue.WalletStartupFlag == true)
            {
                // 【Cscl021600】戻るボタン遷移制御の基本審査の連携項目* do
                ItemTransferToView2(bizSessionInfo);

                // 実行結果.アプリ終了信号に再起動を設定して返却
                throw new RestartException("MECL000050002", "9100");
            }

            // Without the wallet flag set to true, back behaves as the base view model defines.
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
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0216");

            // Back navigation only records the view ID again; the visibility computed on forward
            // display is not recomputed.
            return Task.FromResult(NoNavigation);
        }

        #endregion

        #region コマンド

        /// <summary>
        /// 【コマンド】会員サービスに入会するボタン押下
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkNetMembers()
        {
            // アプリセッションの(5.1.1）AppMasterInfoから<管理テーブル：バックエンドAPI接続先URL>Cscl0216（URL）を参照し、外部ブラウザでCscl0216（URL）のURLを起動する
            string memberLinkUrl = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0216WesterMemberLink;
            // The browser opens the URL from the app master data, and the screen stays unchanged.
            await _platformUtility.OpenBrowser(memberLinkUrl, BrowserMode.Normal);
            return NoNavigation;
        }

        /// <summary>
        /// 【コマンド】「アプリでICOCAを作る」ボタン押下
        /// </summary>
        private Task<INavigationRequest> ExecCmdBtnRegisterCreateLandeniaCard()
        {
            // This is the same guard as the back button. After a wallet launch from this screen,
            // the create button clears the flag and throws RestartException rather than
            // navigating; otherwise it moves forward to Cscl020300ViewModel.
            BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // ウォレット起動の場合
            if (bizSessionInfo.NewIssue.WalletStartupFlag == true)
            {
                // 【Cscl021600】戻るボタン遷移制御の基本審査の連携項目* do
                ItemTransferToView2(bizSessionInfo);

                // 実行結果.アプリ終了信号に再起動を設定して返却
                throw new RestartException("MECL000050002", "9100");
            }

            // 戻り値.対象画面を返却する
            return Task.FromResult(NavigateTo<Cscl020300ViewModel>());
        }

        /// <summary>
        /// 【コマンド】「続ける」ボタン押下
        /// </summary>
        private Task<INavigationRequest> ExecCmdBtnRegisterContinue()
        {
            // 戻り値.対象画面を返却する
            return Task.FromResult(NavigateTo<Cscl020300ViewModel>());
        }

        /// <summary>
        /// 【コマンド】アプリでまだICOCAを選択していない方はこちら ハイパーリンク押下
        /// </summary>
        private async Task<INavigationRequest> ExecCmdBtnNotRegisteredCreateLandeniaCard()
        {
            // 【Cscl021600】ウォレット起動の基本審査の連携項目* do
            ItemTransferToView3();

            // ウォレットアプリ起動
            await LaunchWallet();

            // 戻り値.対象画面を返却する
            return NoNavigation;
        }

        #endregion

        #region 各処理

        #region データ連携

        /// <summary>
        /// 【Cscl021600】発行方法選択_Viewへの連携項目* do
        /// </summary>
        private void ItemTransferToView1()
        {
            // ICOCA一覧検索結果 != Null の場合、Trueを設定する。
            if (BusinessManager.Session.Get<IBusinessSessionStore, StartupResult>().StartupInfo.ScreenID == StartupResult.StartupInfoResponse.ScreenIDs.UPGRADE)
            {
                // The card list is scanned only in the upgrade startup case. The first item with a
                // non-null UserInfo sets the flag true and ends the loop, and if no item qualifies
                // the flag is not assigned. Example: items whose UserInfo is [null, set, null]
                // stop at the second item with the flag true.
                foreach (CardListResult.CardListItem item in BusinessManager.Session.Get<IBusinessSessionStore, CardListResult>().CardList)
                {
                    if (item.UserInfo != null)
                    {
                        Entity.LandeniaExistFlag = true;
                        break;
                    }
                }
            }
            else
            {
                // Any other startup screen ID sets the flag false without reading the card list.
                Entity.LandeniaExistFlag = false;
            }

            // アプリセッションの端末情報OSを取得し、取得した値をCD_007と紐づけ画面へ連携する。
            AppInfo appSessionInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            // Stored so that ControlScreenDisplay can compare it with the iOS and Android
            // constants.
            Entity.TerminalOs = appSessionInfo.TerminalInfo.TerminalOs;
        }

        /// <summary>
        /// 【Cscl021600】連携項目 戻るボタン制御
        /// </summary>
        private void ItemTransferToView2(BizSessionInfo bizSessionInfo)
        {
            // Setting null clears the wallet state; any value other than true lets both guard
            // checks fall through.
            bizSessionInfo.NewIssue.WalletStartupFlag = null;
        }

        /// <summary>
        /// 【Cscl021600】ウォレット起動の基本審査の連携項目* do
        /// </summary>
        private void ItemTransferToView3()
        {
            BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Marking the session flag true before launching the wallet is what later makes the
            // back button and the create command restart the app.
            bizSessionInfo.NewIssue.WalletStartupFlag = true;
        }

        /// <summary>
        /// 【Cscl021600】発行方法選択_アップデート処理Viewへの連携項目* do
        /// </summary>
        private void ControlScreenDisplay(Cscl021600Entity entity)
        {
            // 【cscl021600】ガイダンスメッセージ設定* do
            entity.Guidance1Text = BusinessManager.GetMessage("MICL000000447");
            // Both guidance texts are set on the copy unconditionally, before any visibility is
            // decided.
            entity.Guidance2Text = BusinessManager.GetMessage("MICL000000448");

            // 各コントロールの表示非表示・活性非活性制御
            // 【cscl021600】発行方法選択画面制御* do
            if (Entity.LandeniaExistFlag == false && Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                // Worked cases: no card on iOS shows the create button and link and hides
                // continue. An existing card on iOS hides both and shows continue. Android with or
                // without a card hides both and shows continue. An OS value that matches neither
                // constant, with no card, shows none of the three.
                entity.BtnRegisterCreateLandeniaCardIsVisiable = true;
                entity.LnkNotRegisteredCreateLandeniaCardIsVisiable = true;
            }
            else
            {
                // Any existing card, or any OS other than iOS, hides both the create button and
                // its link together.
                entity.BtnRegisterCreateLandeniaCardIsVisiable = false;
                entity.LnkNotRegisteredCreateLandeniaCardIsVisiable = false;
            }

            // 【cscl021600】発行方法選択画面制御* do
            if (Entity.LandeniaExistFlag == true || Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
            {
                // The two checks are independent. On iOS with no card, continue stays hidden and
                // only the create button and link are shown.
                entity.BtnRegisterContinueIsVisiable = true;
            }
            else
            {
                // This branch is reached only when there is no card and the OS is not Android.
                entity.BtnRegisterContinueIsVisiable = false;
            }
        }

        #endregion

        #endregion
    }
}
