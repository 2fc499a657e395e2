/*
 * Drives the root screen that lists the user's IC cards and routes every action on a card to
 * another screen. Navigation hooks call the service to fill Entity with the card list, then
 * OnNavigated copies the cards into the bound collection, restores the selected card position and
 * shows any pending popups. Most card commands follow the same three steps: the service records
 * the selected card, the session's BusinessKbn is set for the target flow, and a navigation
 * request is returned. The bound collection, the selected object and the bound position in Entity
 * are shared by all these paths and are reset through ClearBindICCards.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MainThread = Microsoft.Maui.ApplicationModel.MainThread;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.Cscl01;
using LANDENIA.UICommon.Navigation;
using TorvaRia.MitSdk;
using LANDENIA.UICommon.Dialog;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.ViewModels.Cscl06;
using LANDENIA.ViewModels.Cscl04;
using LANDENIA.ViewModels.Cscl02;
using LANDENIA.ViewModels.Cscl03;
using LANDENIA.ViewModels.Cscl05;


namespace LANDENIA.ViewModels.Cscl01
{
    /// <summary>
    /// Root screen view model with no header and no back button. Its card-related commands read
    /// Entity.SelectedObject, so Entity must hold a selection when they run.
    /// </summary>
    [ScreenInfo("Cscl010100", "ICOCA一覧")]
    public class Cscl010100ViewModel : BaseViewModel, IRootViewModel
    {
        public override bool ShouldExecOnNavigatedBeforeTransition => false;

        public Cscl010100Entity Entity { get; } = new Cscl010100Entity();

        private readonly Cscl010100Service _cscl010100Service;
        private readonly IPlatformUtility _platformUtility;

        public ICommand CmdHelpClickAndroid { get; }

        public ICommand CmdHelpClickIos { get; }

        public ICommand CmdMemberManagementClick { get; }

        public ICommand CmdCardAddClick { get; }

        public ICommand CmdRefleshClick { get; }

        public ICommand CmdLANDENIAClick { get; }

        public ICommand CmdExpierdLinkClick { get; }

        public ICommand CmdChargeClick { get; }

        public ICommand CmdPointChargeClick { get; }

        public ICommand CmdNoticesClick { get; }

        public ICommand CmdCommuterPassClick { get; }

        public ICommand CmdSFHistoryClick { get; }

        public ICommand CmdLANDENIAManagementClick { get; }

        public ICommand CmdPersonalNoticeLinkClick { get; }

        public ICommand CmdUnfinishedClick { get; }

        public ICommand CmdDeleteLANDENIAClick { get; }

        public ICommand CmdRebootClick { get; }

        /// <summary>
        /// When the app returns to the foreground, the refresh command runs, so the card list is
        /// reloaded and rebound just as a manual refresh would do.
        /// </summary>
        protected override ICommand CmdAppWillEnterForeground => CmdRefleshClick;

        /// <summary>
        /// Both dependencies are stored before any command is built, because the command handlers
        /// use them.
        /// </summary>
        public Cscl010100ViewModel(Cscl010100Service cscl010100Service, IPlatformUtility platformUtility)
        {
            _cscl010100Service = cscl010100Service;
            _platformUtility = platformUtility;

            IsShowHeader = false;
            IsShowBackButton = false;

            CmdHelpClickAndroid = CreateCommand(nameof(CmdHelpClickAndroid), ExecCmdHelpClickAndroid);
            CmdHelpClickIos = CreateCommand(nameof(CmdHelpClickIos), ExecCmdHelpClickIos);
            CmdMemberManagementClick = CreateCommand(nameof(CmdMemberManagementClick), ExecCmdMemberManagementClick);
            CmdCardAddClick = CreateCommand(nameof(CmdCardAddClick), ExecCmdCardAddClick);
            CmdRefleshClick = CreateCommand(nameof(CmdRefleshClick), ExecCmdRefleshClickAsync);
            // Commands created with the card face type get the tapped card as their parameter,
            // which lets the handler reject a tap on a card other than the selected one.
            CmdLANDENIAClick = this.CreateCommand<Cscl010100CardFace>(nameof(CmdLANDENIAClick), ExecCmdLANDENIAClick);
            CmdExpierdLinkClick = CreateCommand(nameof(CmdExpierdLinkClick), ExecCmdExpierdLinkClick);
            CmdChargeClick = this.CreateCommand<Models.Cscl01.Cscl010100CardFace>(nameof(CmdChargeClick), ExecCmdChargeClick);
            CmdPointChargeClick = CreateCommand(nameof(CmdPointChargeClick), ExecCmdPointChargeClick);
            CmdNoticesClick = CreateCommand(nameof(CmdNoticesClick), ExecCmdNoticesClick);
            CmdCommuterPassClick = this.CreateCommand<Cscl010100CardFace>(nameof(CmdCommuterPassClick), ExecCmdCommuterPassClick);
            CmdSFHistoryClick = CreateCommand(nameof(CmdSFHistoryClick), ExecCmdSFHistoryClick);
            CmdLANDENIAManagementClick = this.CreateCommand<Cscl010100CardFace>(nameof(CmdLANDENIAManagementClick), ExecCmdLANDENIAManagementClick);
            CmdPersonalNoticeLinkClick = CreateCommand(nameof(CmdPersonalNoticeLinkClick), ExecCmdPersonalNoticeLinkClick);
            // Unlike the other commands, this one asks for the long-process animation as its
            // indicator while it runs.
            CmdUnfinishedClick = CreateCommand(nameof(CmdUnfinishedClick), ExecCmdUnfinishedClick, IFwDialog.IndicatorVisual.LongProcessAnimation);
            CmdDeleteLANDENIAClick = CreateCommand(nameof(CmdDeleteLANDENIAClick), ExecCmdDeleteLANDENIAClick);
            CmdRebootClick = CreateCommand(nameof(CmdRebootClick), ExecCmdRebootClick);
            CmdNoticesClick = CreateCommand(nameof(CmdNoticesClick), ExecCmdNoticesClick);
        }

        /// <summary>
        /// Opens the Android help page from the app master URLs in the external browser and stays
        /// on this screen.
        /// </summary>
        private async Task<INavigationRequest> ExecCmdHelpClickAndroid()
        {
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0101HelpForAndroid;
            await _platformUtility.OpenBrowser(url, BrowserMode.UseExternal);
            return NoNavigation;
        }

        /// <summary>
        /// Opens the iOS help page in the same way as the Android handler, using the iOS URL.
        /// </summary>
        private async Task<INavigationRequest> ExecCmdHelpClickIos()
        {
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0101HelpForIos;
            await _platformUtility.OpenBrowser(url, BrowserMode.UseExternal);
            return NoNavigation;
        }

        /// <summary>
        /// Records the selected card, marks the flow as member ID sharing settings and opens that
        /// settings screen.
        /// </summary>
        private INavigationRequest ExecCmdMemberManagementClick()
        {
            LogDebug("ExecCmdMemberManagementClick", "ExecCmdMemberManagementClick");
            LogDebug("Entity.BindSelectedCardPosition:" + Entity.BindSelectedCardPosition, "ExecCmdMemberManagementClick");

            _cscl010100Service.UpdateSelectedCardInfo(Entity.SelectedObject.MitCardIdentifier);
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.MemberIdShareSettings;

            return NavigateTo(typeof(Cscl021100ViewModel));
        }

        /// <summary>
        /// Records the selected card, then starts the remittance reception flow on the card add
        /// screen.
        /// </summary>
        private INavigationRequest ExecCmdCardAddClick()
        {
            LogDebug("ExecCmdCardAddClick", "ExecCmdCardAddClick");
            LogDebug("Entity.BindSelectedCardPosition:" + Entity.BindSelectedCardPosition, "ExecCmdCardAddClick");

            _cscl010100Service.UpdateSelectedCardInfo(Entity.SelectedObject.MitCardIdentifier);
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.LANDENIARemittanceReception;

            return NavigateTo(typeof(Cscl010300ViewModel));
        }

        /// <summary>
        /// Rebuilds the screen in place: it resets the balance selection, forces the list to be
        /// fetched again from the server, reloads Entity through the service, and finishes with the
        /// same rebinding and popups as a normal arrival.
        /// </summary>
        private async Task<INavigationRequest> ExecCmdRefleshClickAsync()
        {
            // カード一覧(INACTIVE)以外の場合のみ選択カードを取得する
            if (!Entity.IsDisabledCardList)
            {
                // While the list is in its disabled state, the selected card is not recorded, so
                // the session keeps its earlier card.
                _cscl010100Service.UpdateSelectedCardInfo(Entity.SelectedObject.MitCardIdentifier);
            }

            // 残高選択状態初期化
            Entity.Init();

            // サーバからカード一覧を更新するため一覧要求情報をリセット
            BusinessManager.Session.Get<IUserSessionStore, UserInfo>().LandeniaListInfo = new UserInfo.LandeniaListInfoInnerClass
            {
                LandeniaListCode = LandeniaListCode.ReGetDeviceListInfo,
                ViewId = "CSCL0101",
                ResultMessage = null,
                ExtensionInfo = null
            };
            // Passing false here matches the back-navigation path and differs from the
            // front-navigation initializer, which passes true.
            await _cscl010100Service.OnFrontNavigatingInitialize(Entity, false);

            // The screen ID is added to the history before OnNavigated runs, in the same way as in
            // the two navigated hooks.
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0101");
            return await OnNavigated();
        }

        /// <summary>
        /// Opens the card detail screen for a card in the normal state. For any other unfinished
        /// state, it sends the user to personal info settings instead.
        /// </summary>
        private INavigationRequest ExecCmdLANDENIAClick(Cscl010100CardFace tappedObject)
        {
            // タップ瞬間に他カードのコマンドが実行される事を防止する
            if (tappedObject != Entity.SelectedObject)
            {
                // A tap on any card other than the selected one does nothing.
                return NoNavigation;
            }

            BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            LogDebug("ExecCmdLANDENIAClick", "ExecCmdLANDENIAClick");
            LogDebug("Entity.BindSelectedCardPosition:" + Entity.BindSelectedCardPosition, "ExecCmdLANDENIAClick");

            // Entityで保持しているSelectedObject(タップしたカード)とbindingにより更新されるため別の絵柄のカードのセッションに書かれる。これを防ぐために、タップしたカード(this.MitCardIdentifier)で書き込む。
            _cscl010100Service.UpdateSelectedCardInfo(Entity.SelectedObject.MitCardIdentifier);

            // Only the NORMAL unfinished state leads to the detail flow; every other state takes
            // the else branch.
            if (Entity.SelectedObject.UnfinishedState == CardListResult.CardListItem.UnfinishedStates.NORMAL)
            {
                bizSessionInfo.BusinessKbn = BusinessKbn.DetailOfLandeniaCard;
                return NavigateTo(typeof(Cscl010200ViewModel));
            }
            else
            {
                bizSessionInfo.BusinessKbn = BusinessKbn.PersonalInfoSettings;
                // 重要なお知らせ情報リスト取得
                BusinessManager.GetListOfImportantNotification();
                return NavigateTo(typeof(Cscl060100ViewModel));
            }
        }

        /// <summary>
        /// The expired link reuses the commuter pass flow with the continued-purchase guidance flag
        /// set. Unlike the tap handler, it has no tapped-card check.
        /// </summary>
        private INavigationRequest ExecCmdExpierdLinkClick()
        {
            return NavigateCommuterPass(continuedPurchaseGuidanceFlag: true);
        }

        /// <summary>
        /// Starts the stored-fare charge flow for the selected card, with a callback that runs once
        /// the navigation has been tried.
        /// </summary>
        private INavigationRequest ExecCmdChargeClick(Cscl010100CardFace tappedObject)
        {
            // タップ瞬間に他カードのコマンドが実行される事を防止する
            if (tappedObject != Entity.SelectedObject)
            {
                return NoNavigation;
            }

            LogDebug("ExecCmdChargeClick", "ExecCmdChargeClick");
            LogDebug("Entity.BindSelectedCardPosition:" + Entity.BindSelectedCardPosition, "ExecCmdChargeClick");

            // Entityで保持しているSelectedObject(タップしたカード)とbindingにより更新されるため別の絵柄のカードのセッションに書かれる。これを防ぐために、タップしたカード(this.MitCardIdentifier)で書き込む。
            _cscl010100Service.UpdateSelectedCardInfo(Entity.SelectedObject.MitCardIdentifier);
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.SFCharge;

            // The post action gets the navigation outcome and refreshes the shown balance only
            // when the navigation failed.
            return NavigateTo(typeof(Cscl040100ViewModel), postAction: TransitionSfChargeCallback);
        }

        /// <summary>
        /// After a failed move to the charge screen, copies the balance that the local charge wrote
        /// into the session back onto the matching card face.
        /// </summary>
        private Task TransitionSfChargeCallback(bool isNavigateSuccess)
        {
            // 遷移成功時
            if (isNavigateSuccess)
            {
                // If the navigation succeeded, the balance here is left unchanged.
                return Task.CompletedTask;
            }

            // ぴったりチャージ（ローカル）で更新された残高情報を更新
            var readDeviceLocalICCardInfoResultCardList =
                BusinessManager.Session.Get<IBusinessSessionStore, ReadDeviceLocalICCardInfoResult>().CardList
                    .First(x => x.MitCardIdentifier == Entity.SelectedObject.MitCardIdentifier);

            // Every card face with the same identifier gets the new balance, not only the selected
            // object.
            foreach (Cscl010100CardFace iCCard in Entity.ICCards)
            {
                if (iCCard.MitCardIdentifier == readDeviceLocalICCardInfoResultCardList.MitCardIdentifier)
                {
                    iCCard.Amount = readDeviceLocalICCardInfoResultCardList.Balance;
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Records the selected card and opens the point charge screen under the point charge
        /// business category.
        /// </summary>
        private INavigationRequest ExecCmdPointChargeClick()
        {
            LogDebug("ExecCmdPointChargeClick", "ExecCmdPointChargeClick");
            LogDebug("Entity.BindSelectedCardPosition:" + Entity.BindSelectedCardPosition, "ExecCmdPointChargeClick");

            _cscl010100Service.UpdateSelectedCardInfo(Entity.SelectedObject.MitCardIdentifier);
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.LANDENIAPointCharge;

            return NavigateTo(typeof(Cscl040200ViewModel));
        }

        /// <summary>
        /// Opens the notice list. If the navigation fails, the UpdateNotice callback refreshes the
        /// unread badge here.
        /// </summary>
        private INavigationRequest ExecCmdNoticesClick()
        {
            LogDebug("ExecCmdNoticesClick", "ExecCmdNoticesClick");
            LogDebug("Entity.BindSelectedCardPosition:" + Entity.BindSelectedCardPosition, "ExecCmdNoticesClick");

            _cscl010100Service.UpdateSelectedCardInfo(Entity.SelectedObject.MitCardIdentifier);
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.InformationList;

            return NavigateTo(typeof(Cscl060300ViewModel), postAction: UpdateNotice);
        }

        /// <summary>
        /// Runs only after a failed navigation to the notice list. It fetches the public notices
        /// again and recomputes the badge.
        /// </summary>
        private async Task UpdateNotice(bool isNavigateSuccess)
        {
            // 遷移成功時
            if (isNavigateSuccess)
            {
                return;
            }

            // お知らせ情報を再取得
            await BusinessManager.UpdatePublicNotification();
            Entity.AnnouncementCount = BusinessManager.AppMasterInfo.PublicaNoticeUnReadCount;
            // For example, with 3 unread notices and an active list, the badge is shown; with 0
            // unread notices, or while the list is disabled, it is hidden.
            Entity.IsVisibleAnnouncementBadge = !Entity.IsDisabledCardList && Entity.AnnouncementCount > 0;
        }

        /// <summary>
        /// Guards against taps on a non-selected card, then enters the commuter pass flow without
        /// the continued-purchase guidance.
        /// </summary>
        private INavigationRequest ExecCmdCommuterPassClick(Cscl010100CardFace tappedObject)
        {
            // タップ瞬間に他カードのコマンドが実行される事を防止する
            if (tappedObject != Entity.SelectedObject)
            {
                return NoNavigation;
            }

            return NavigateCommuterPass(continuedPurchaseGuidanceFlag: false);
        }

        /// <summary>
        /// Records the selected card and opens the stored-fare history screen.
        /// </summary>
        private INavigationRequest ExecCmdSFHistoryClick()
        {
            LogDebug("ExecCmdSFHistoryClick", "ExecCmdSFHistoryClick");
            LogDebug("Entity.BindSelectedCardPosition:" + Entity.BindSelectedCardPosition, "ExecCmdSFHistoryClick");

            _cscl010100Service.UpdateSelectedCardInfo(Entity.SelectedObject.MitCardIdentifier);
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.SFHistory;

            return NavigateTo(typeof(Cscl050100ViewModel));
        }

        /// <summary>
        /// Guarded like the other per-card commands, it opens the same detail screen and category
        /// as a tap on a card in the normal state.
        /// </summary>
        private INavigationRequest ExecCmdLANDENIAManagementClick(Cscl010100CardFace tappedObject)
        {
            // タップ瞬間に他カードのコマンドが実行される事を防止する
            if (tappedObject != Entity.SelectedObject)
            {
                return NoNavigation;
            }

            LogDebug("ExecCmdLANDENIAManagementClick", "ExecCmdLANDENIAManagementClick");
            LogDebug("Entity.BindSelectedCardPosition:" + Entity.BindSelectedCardPosition, "ExecCmdLANDENIAManagementClick");

            _cscl010100Service.UpdateSelectedCardInfo(Entity.SelectedObject.MitCardIdentifier);
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.DetailOfLandeniaCard;

            return NavigateTo(typeof(Cscl010200ViewModel));
        }

        /// <summary>
        /// Loads the important notification list before it opens personal info settings for the
        /// selected card.
        /// </summary>
        private INavigationRequest ExecCmdPersonalNoticeLinkClick()
        {
            LogDebug("ExecCmdPersonalNoticeLinkClick", "ExecCmdPersonalNoticeLinkClick");
            LogDebug("Entity.BindSelectedCardPosition:" + Entity.BindSelectedCardPosition, "ExecCmdPersonalNoticeLinkClick");

            _cscl010100Service.UpdateSelectedCardInfo(Entity.SelectedObject.MitCardIdentifier);
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.PersonalInfoSettings;

            // 重要なお知らせ情報リスト取得
            BusinessManager.GetListOfImportantNotification();
            return NavigateTo(typeof(Cscl060100ViewModel));
        }

        /// <summary>
        /// Works like the personal notice link, but returns a completed task so it fits the
        /// asynchronous command signature that carries the long-process indicator.
        /// </summary>
        private Task<INavigationRequest> ExecCmdUnfinishedClick()
        {
            LogDebug("ExecCmdUnfinishedClick", "ExecCmdUnfinishedClick");
            LogDebug("Entity.BindSelectedCardPosition:" + Entity.BindSelectedCardPosition, "ExecCmdUnfinishedClick");

            _cscl010100Service.UpdateSelectedCardInfo(Entity.SelectedObject.MitCardIdentifier);
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.PersonalInfoSettings;

            // 重要なお知らせ情報リスト取得
            BusinessManager.GetListOfImportantNotification();
            return Task.FromResult(NavigateTo(typeof(Cscl060100ViewModel)));
        }

        /// <summary>
        /// Opens the mobile wallet so the linked card can be unlinked, and stays on this screen.
        /// </summary>
        private async Task<INavigationRequest> ExecCmdDeleteLANDENIAClick()
        {
            // 紐付けカードを削除しようとした場合は当該カードの紐付けを解除する様、モバイルウォレットを起動
            var mitCardIdentifier = BusinessManager.Session.Get<IAppSessionStore, AppInfo>().DeviceCardList[0].MitCardIdentifier;

            // On iOS the wallet launch is awaited through LaunchWallet. Other systems call the
            // business manager with the service ID and do not await it.
            if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                await LaunchWallet(mitCardIdentifier);
            }
            else
            {
                BusinessManager.LaunchMobileWallet(BusinessManager.AppMasterInfo.ServiceId, mitCardIdentifier);
            }
            return NoNavigation;
        }

        /// <summary>
        /// Hands control to the application restart request and returns its navigation result
        /// as-is.
        /// </summary>
        private INavigationRequest ExecCmdRebootClick()
        {
            return RestartLandeniaApplication();
        }

        /// <summary>
        /// On forward arrival, the service fills Entity with the flag set to true before the screen
        /// is shown.
        /// </summary>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // ドラッグ戻り対策
            // 画面戻り時で使用すると二重に発行される
            await _cscl010100Service.OnFrontNavigatingInitialize(Entity, true);
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// Records the screen in the view history, then rebinds the cards and runs the popup
        /// checks.
        /// </summary>
        protected override async Task<INavigationRequest> OnFrontNavigated()
        {
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0101");
            return await OnNavigated();
        }

        /// <summary>
        /// When coming back, the old selection and bound cards are cleared before Entity is
        /// reloaded, so OnNavigated rebuilds the bound list from fresh data.
        /// </summary>
        protected override async Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // 残高選択状態初期化
            Entity.Init();

            // カードコレクションのクリア
            ClearBindICCards();

            await _cscl010100Service.OnFrontNavigatingInitialize(Entity, false);
            return NavigationInitilizeResult.Succeed;
        }

        protected override async Task<INavigationRequest> OnBackNavigated()
        {
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0101");
            return await OnNavigated();
        }

        /// <summary>
        /// Shared by the expired-link and commuter-pass commands. It records the card, stores the
        /// guidance flag and the commuter pass category in the session, then opens the commuter
        /// pass screen.
        /// </summary>
        private INavigationRequest NavigateCommuterPass(bool continuedPurchaseGuidanceFlag)
        {
            BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            LogDebug("NavigateCommuterPass", "NavigateCommuterPass");
            LogDebug("Entity.BindSelectedCardPosition:" + Entity.BindSelectedCardPosition, "NavigateCommuterPass");

            // Entityで保持しているSelectedObject(タップしたカード)とbindingにより更新されるため別の絵柄のカードのセッションに書かれる。これを防ぐために、タップしたカード(this.MitCardIdentifier)で書き込む。
            _cscl010100Service.UpdateSelectedCardInfo(Entity.SelectedObject.MitCardIdentifier);
            bizSessionInfo.ContinuedPurchaseGuidanceFlag = continuedPurchaseGuidanceFlag;
            bizSessionInfo.BusinessKbn = BusinessKbn.CommuterPass;

            return NavigateTo(typeof(Cscl030100ViewModel));
        }

        /// <summary>
        /// Copies Entity.ICCards into the bound collection, moves the bound position to
        /// SelectedCardPosition, and then shows the reissue, private notice and public notice
        /// popups in that order. Each notice path can return a navigation instead of NoNavigation.
        /// </summary>
        private async Task<INavigationRequest> OnNavigated()
        {
            BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            LogDebug($"before bindiccards clear. BindSelectedCardPosition(before):{Entity.BindSelectedCardPosition}", "OnNavigated");
            // Clearing first keeps the bound list from holding the previous cards as well as the
            // new ones.
            if (Entity.BindICCards.Any())
            {
                ClearBindICCards();
            }
            LogDebug("after bindiccards clear.", "OnNavigated");

            foreach (Cscl010100CardFace item in Entity.ICCards)
            {
                Entity.BindICCards.Add(item);
            }
            LogDebug("after bindiccards set.", "OnNavigated");

            if (Entity.BindICCards.Any())
            {
                // The position is set over up to 10 attempts, counting both reset and set
                // attempts. If none of them lines up the selection, the loop ends without an
                // error.
                for (int retryCount = 0; retryCount < 10; retryCount++)
                {
                    // The check and the position change run on the main thread after the app is in
                    // the foreground, because they change bound UI state.
                    if (await MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        await _platformUtility.WaitUntilForeground();

                        // When the selection is not on the first card, or the target position is
                        // already set and is not 0, the bound position is put back to 0 and the
                        // attempt counts as failed. For example, with a target of 2, one attempt
                        // sets the position to 2. If the selection has not followed, the next
                        // attempt resets it to 0, and the one after sets it to 2 again.
                        if (Entity.SelectedObject != Entity.BindICCards[0] || (Entity.BindSelectedCardPosition == Entity.SelectedCardPosition && Entity.SelectedCardPosition != 0))
                        {
                            Entity.BindSelectedCardPosition = 0;
                            return false;
                        }

                        Entity.BindSelectedCardPosition = Entity.SelectedCardPosition;
                        LogDebug($"after BindSelectedCardPosition set. BindSelectedCardPosition(after):{Entity.BindSelectedCardPosition}", "OnNavigated");
                        return true;
                    }))
                    {
                        LogDebug("Entity.SelectedObject:" + Entity.SelectedObject.Name, "OnNavigated");
                        // The loop ends only once the selected object is the bound card at the
                        // target position. With a target of 0, this holds right after the first
                        // set.
                        if (Entity.SelectedObject == Entity.BindICCards[Entity.SelectedCardPosition])
                        {
                            break;
                        }
                        else
                        {
                            LogDebug("not yet", "OnNavigated");
                        }
                    }
                }
            }

            // 他端末からの再発行の通知ポップアップ
            if (!string.IsNullOrEmpty(Entity.DialogTitle))
            {
                // A dialog title in Entity means a reissue from another device was reported, so an
                // alert is shown before the other popups.
                await Dialog.ShowAlert(Entity.DialogTitle,
                    BusinessManager.GetMessage("MWCL000000164"),
                    BusinessManager.GetMessage("MWCL000000165"),
                    DialogType.Normal);
            }

            // A private notice ends the method: after the alert, it navigates to the personal
            // notice screen, and no public notice popups are shown on this pass.
            if (Entity.PrivateNoticeDialogInfos is not null)
            {
                // ワンウェイメッセージ（クーポン未利用案内ポップアップ）
                Cscl010100Entity.PrivateNoticeDialogInfo dialogInfo = Entity.PrivateNoticeDialogInfos;

                await Dialog.ShowAlert(
                    BusinessManager.GetMessage("MWCL000000049"),
                    dialogInfo.Title,
                    BusinessManager.GetMessage("MWCL000000050"),
                    DialogType.Normal);

                // The message ID and business category are stored in the session before the
                // navigation, for the destination screen to read.
                bizSessionInfo.PersonalMessageId = dialogInfo.Id;
                bizSessionInfo.BusinessKbn = BusinessKbn.PersonalInfoSettings;
                // 重要なお知らせ情報リスト取得（ポップアップのお知らせは利用可能ICカードのもの）
                BusinessManager.GetListOfImportantNotification(BusinessManager.Session.Get<IUserSessionStore, UserInfo>().AvailableIcCardInfo.CardInfo);
                return NavigateTo(typeof(Cscl060200ViewModel));
            }

            // Public notices are offered one at a time.
            if (Entity.PublicNoticeDialogInfos is not null)
            {
                // 未読お知らせポップアップ
                foreach (Cscl010100Entity.PublicNoticeDialogInfo dialogInfo in Entity.PublicNoticeDialogInfos)
                {
                    // Each notice's popup is suppressed through the service before the dialog is
                    // shown, whatever the user chooses.
                    await _cscl010100Service.SuppressPublicNoticePopup(dialogInfo.Id);
                    bool isResult = await Dialog.ShowConfirm(
                        BusinessManager.GetMessage("MWCL000000046"),
                        dialogInfo.Title,
                        BusinessManager.GetMessage("MWCL000000048"),
                        BusinessManager.GetMessage("MWCL000000047"));
                    // The first confirmed notice opens its detail and skips the rest. Declining
                    // moves on to the next notice.
                    if (isResult)
                    {
                        bizSessionInfo.PublicMessageId = dialogInfo.Id;
                        bizSessionInfo.BusinessKbn = BusinessKbn.InformationList;

                        return NavigateTo(typeof(Cscl060400ViewModel));
                    }
                }
            }

            // Reached when no notice popup led to a navigation, so the user stays on the card
            // list.
            return NoNavigation;
        }

        /// <summary>
        /// The position and selection are reset before the collection is emptied. After the call,
        /// the selection is null, the position is 0 and the bound list is empty.
        /// </summary>
        private void ClearBindICCards()
        {
            Entity.BindSelectedCardPosition = 0;
            Entity.SelectedObject = null;
            Entity.BindICCards.Clear();
        }

    }
}
