/*
 * Runs the commuter-pass menu screen. On forward entry it reads the business session and takes one
 * of two paths: it either finishes a completed or canceled purchase flow and forwards elsewhere,
 * or it loads the menu through the service and may redirect at once to a reservation, refund or
 * continuation screen. Once navigation ends, ItemTransfer11 copies the card and menu conditions
 * from the session into Entity, and UpdateViewToView then derives every visibility and enable flag
 * from those values, so the two must run in that order. Each button command writes BusinessKbn
 * into the shared BizSessionInfo before navigating. _startUpBusinessKbn keeps the value seen on
 * forward entry so back navigation can restore it after later steps overwrite it.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.Cscl03;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;

using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl02;
using LANDENIA.ViewModels.Cscl07;
using ICCardTypes = TorvaRia.MitSdk.CardListResult.CardListItem.UserInfoResponse.GroupResponse.ICCardTypes;
using PassTypes = TorvaRia.MitSdk.CardListResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes;
using ExpiredTypes = TorvaRia.MitSdk.CardListResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.ExpiredTypes;

namespace LANDENIA.ViewModels.Cscl03
{
    /// <summary>
    /// 定期券メニュー画面のViewModel
    /// </summary>
    [ScreenInfo("Cscl030100", "定期券メニュー")]
    public class Cscl030100ViewModel : BaseViewModel
    {
        #region プロパティ
        /// <summary>
        /// 画面情報
        /// </summary>
        private Cscl030100Entity _entity;
        /// <summary>
        /// Code in this class changes members of Entity in place instead of replacing the instance.
        /// The constructor writes the backing field directly, so SetProperty runs only when a
        /// caller assigns a whole new entity.
        /// </summary>
        public Cscl030100Entity Entity
        {
            get
            {
                return _entity;
            }
            set
            {
                SetProperty(ref _entity, value);
            }
        }
        /// <summary>
        /// クレジットカード登録ボタンのコマンド
        /// </summary>
        public ICommand CmdRegisterCreditCardBtnClick { get; }
        /// <summary>
        /// 継続へ進むボタンのコマンド
        /// </summary>
        public ICommand CmdContinueBtnClick { get; }
        /// <summary>
        /// 定期券購入ボタンのコマンド
        /// </summary>
        public ICommand CmdPurchaceBtnClick { get; }
        /// <summary>
        /// 購入履歴ボタンのコマンド
        /// </summary>
        public ICommand CmdHistoryPurchaceBtnClick { get; }
        /// <summary>
        /// 継続購入が可能ですボタンのコマンド
        /// </summary>
        public ICommand CmdContinuePurchaceBtnClick { get; }
        /// <summary>
        /// 区間が変更ボタンのコマンドボタン
        /// </summary>
        public ICommand CmdSectionChangeBtnClick { get; }
        /// <summary>
        /// 払い戻しボタンのコマンド
        /// </summary>
        public ICommand CmdRefundBtnClick { get; }
        /// <summary>
        /// カード画像と「購入ボタンではありません」テキストのコマンド
        /// </summary>
        public ICommand CmdPurchaceLinkClick { get; }
        /// <summary>
        /// カード画像と「変更ボタンではありません」テキストのコマンド
        /// </summary>
        public ICommand CmdSectionChangeLinkClick { get; }
        /// <summary>
        /// tvActionGuidance5_Android
        /// </summary>
        public ICommand CmdTicketTypeHelpLinkAndroidClick { get; }
        /// <summary>
        /// tvActionGuidance13_Ios
        /// </summary>
        public ICommand CmdTicketTypeHelpLinkIosClick { get; }
        #endregion

        #region インスタンス変数
        /// <summary>
        /// サービスクラス
        /// </summary>
        private readonly Cscl030100Service _service;
        /// <summary>
        /// Used only to open external browser pages whose URLs come from
        /// BusinessManager.AppMasterInfo.BrowseUrls.
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        /// <summary>
        /// 起動元業務区分スナップショット
        /// </summary>
        private BusinessKbn _startUpBusinessKbn;


        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cscl030100Service">Cscl030100Service</param>
        /// <param name="platformUtility">IPlatformUtility</param>
        public Cscl030100ViewModel(Cscl030100Service cscl030100Service, IPlatformUtility platformUtility)
        {
            // Entity must exist before any navigation hook runs, because ItemTransfer5,
            // EndOfBusinessProcessAsync and ItemTransfer11 all receive or fill it.
            _entity = new Cscl030100Entity();
            _service = cscl030100Service;
            // In the commands created below, those whose handlers await browser or token work pass
            // IndicatorVisual.Normal and two true flags to CreateCommand. The synchronous ones use
            // the CreateCommand defaults.
            _platformUtility = platformUtility;

            // クレジットカード登録ボタン
            CmdRegisterCreditCardBtnClick = CreateCommand(nameof(CmdRegisterCreditCardBtnClick), ExecCmdRegisterCreditCardBtnClick);

            // 継続へ進むボタン
            CmdContinueBtnClick = CreateCommand(nameof(CmdContinueBtnClick), ExecCmdContinueBtnClick);

            // 定期券購入ボタン
            CmdPurchaceBtnClick = CreateCommand(nameof(CmdPurchaceBtnClick), ExecCmdPurchaceBtnClick, IFwDialog.IndicatorVisual.Normal, true, true);

            // 購入履歴ボタン
            CmdHistoryPurchaceBtnClick = CreateCommand(nameof(CmdHistoryPurchaceBtnClick), ExecCmdHistoryPurchaceBtnClick);

            // 継続購入が可能ですボタン
            CmdContinuePurchaceBtnClick = CreateCommand(nameof(CmdContinuePurchaceBtnClick), ExecCmdContinuePurchaceBtnClick);

            // 区間が変更ボタン
            CmdSectionChangeBtnClick = CreateCommand(nameof(CmdSectionChangeBtnClick), ExecCmdSectionChangeBtnClick);

            // 払い戻しボタン
            CmdRefundBtnClick = CreateCommand(nameof(CmdRefundBtnClick), ExecCmdRefundBtnClick);

            // カード画像と「購入ボタンではありません」テキスト
            CmdPurchaceLinkClick = CreateCommand(nameof(CmdPurchaceLinkClick), ExecCmdPurchaceLinkClick, IFwDialog.IndicatorVisual.Normal, true, true);

            // カード画像と「変更ボタンではありません」テキスト
            CmdSectionChangeLinkClick = CreateCommand(nameof(CmdSectionChangeLinkClick), ExecCmdSectionChangeLinkClick, IFwDialog.IndicatorVisual.Normal, true, true);

            // tvActionGuidance5_Android
            CmdTicketTypeHelpLinkAndroidClick = CreateCommand(nameof(CmdTicketTypeHelpLinkAndroidClick), ExecCmdTicketTypeHelpLinkAndroidClick, IFwDialog.IndicatorVisual.Normal, true, true);

            // tvActionGuidance13_Ios
            CmdTicketTypeHelpLinkIosClick = CreateCommand(nameof(CmdTicketTypeHelpLinkIosClick), ExecCmdTicketTypeHelpLinkIosClick, IFwDialog.IndicatorVisual.Normal, true, true);
        }

        /// <summary>
        /// （共通処理）画面遷移処理の後、この画面が遷移先となった時に呼ばれます.
        /// </summary>
        /// <remarks>
        /// まずはこのメソッドが実行され、その後画面上の初期化を実行するコマンドが呼ばれる流れです。
        /// また、OnXXXNavigatingInitialize実行時もViewのプロパティにアクセスできないため、ここで初期化するイベントを登録するなどお勧めします。
        /// </remarks>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // セッションからデータを取得
            var sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // DataClassのチェック
            BusinessManager.ValidateDataClass("Cscl0301", BusinessManager.EventFrontNavigate);

            // 起動元の業務区分を退避
            // 後続処理で BusinessKbn が上書きされるため、定期券メニューへ戻る際はここで退避した値を採用する。
            _startUpBusinessKbn = sessionData.BusinessKbn;

            // This branch covers a return after a registration completed or a purchase was
            // canceled. It ends the business process and routes by NewIssue.TicketType, and it
            // never calls GetCommuterPassMenu on this path.
            if (
                sessionData.BusinessKbn == BusinessKbn.RegistrationCompleted ||
                sessionData.BusinessKbn == BusinessKbn.PurchaceCanceled)
            {
                // Only a completed registration marks sign-in as complete. A canceled purchase
                // goes straight on to ending the business process.
                if (sessionData.BusinessKbn == BusinessKbn.RegistrationCompleted)
                {
                    ItemTransfer20();
                }

                // Runs before any token generation or browser work, whatever the ticket type.
                await _service.EndOfBusinessProcessAsync(Entity);

                // For a term pass the screen does not show itself. It generates a token, builds
                // the WebView parameters from it and forwards to Cscl070200ViewModel.
                if (sessionData.NewIssue.TicketType == TicketType.TermPass)
                {
                    // ItemTransfer9 reads the token from the GenerateCommuterPassTokenResult held
                    // in the session, so this await has to finish before it runs.
                    await _service.GenerateCommuterPassTokenAsync();

                    // Builds the WebView cooperation info with CPMDFlag "0". The purchase button
                    // path builds the same data with "1".
                    ItemTransfer9();

                    // A Forward result tells the framework to move on to the target instead of
                    // finishing initialization of this screen.
                    return NavigationInitilizeResult.Forward(NavigateTo<Cscl070200ViewModel>(true));
                }
                else if (sessionData.NewIssue.TicketType == TicketType.Affiliate)
                {
                    // 会員サービスページを表示する
                    var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0301MemberServiceLink;
                    // The browser open is awaited before ItemTransfer15 copies the session result
                    // message into the user list info.
                    await _platformUtility.OpenBrowser(url, BrowserMode.Default);

                    // LandeniaViewsList実行引数編集
                    ItemTransfer15();

                    // The affiliate path ends on Cscl010100ViewModel after the external member
                    // page has been opened.
                    return NavigationInitilizeResult.Forward(NavigateTo<Cscl010100ViewModel>(true));
                }
                // Any other ticket type stays on this screen without loading the menu, and
                // BusinessKbn keeps the value read from the session.
                return NavigationInitilizeResult.Succeed;
            }

            // Normal entry: GetCommuterPassMenu loads the menu data into the session, then returns
            // either a redirect target or NoNavigation.
            var menu = await GetCommuterPassMenu();
            // Any result other than NoNavigation means a reservation, refund or continuation
            // screen replaces this menu before it is shown.
            if (menu != NoNavigation)
            {
                return NavigationInitilizeResult.Forward(menu);
            }
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// （共通処理）画面遷移完了後の処理を行います.
        /// </summary>
        /// <remarks>
        /// このメソッドが終了後、画面上の初期化を実行するコマンドが呼ばれます。
        /// </remarks>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // 遷移履歴に追加
            var sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Recorded after every arrival. OnBackNavigatingInitialize compares the last entry of
            // this history to decide how to reload.
            sessionData.ViewIdHistory.Add("CSCL0301");

            // 遷移処理実施後引継ぎ情報設定
            ItemTransfer11();

            // セッションクリア
            _service.ItemTransfer7();

            // Must follow ItemTransfer11. It reads Entity.ViewInfo, which ItemTransfer11 creates
            // when it is null, and every flag ItemTransfer11 has just set.
            UpdateViewToView();

            // NoNavigation keeps the user on the menu after display.
            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        /// <summary>
        /// （共通処理）戻る操作によって、初めてこの画面を表示する時に呼ばれます.
        /// </summary>
        /// <remarks>
        /// まずはこのメソッドが実行され、その後画面上の初期化を実行するコマンドが呼ばれる流れです。
        /// また、OnXXXNavigatingInitialize実行時もViewのプロパティにアクセスできないため、ここで初期化するイベントを登録するなどお勧めします。
        /// </remarks>
        protected override async Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // セッションからデータを取得
            var sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Clearing ViewInfo lets ItemTransfer11 rebuild it from the current session later. In
            // the card-list branch, the null-conditional check treats a ViewInfo still left null
            // as not matching Tickets.
            Entity.ViewInfo = null;

            // Reads the most recent history entry, so the history must hold at least one item.
            // Only these two origins reload the card list. Any other origin resets the business
            // session.
            if (sessionData.ViewIdHistory[sessionData.ViewIdHistory.Count - 1] == "CSCL0207" ||
                sessionData.ViewIdHistory[sessionData.ViewIdHistory.Count - 1] == "CSWV0213")
            {
                // The session entry is read again after this call, so later writes go to whatever
                // BizSessionInfo instance the session now holds.
                await _service.GetCardList2Async(Entity);
                // セッションからデータを取得
                sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
                // When the reloaded list reports Tickets, the same redirect routing as forward
                // entry runs, and it may leave this screen.
                if (Entity.ViewInfo?.ViewsListCode == ViewsListCode.Tickets)
                {
                    var menu = await GetCommuterPassMenu();
                    // A redirect returns at once and skips the restore of BusinessKbn and the
                    // operability check below.
                    if (menu != NoNavigation) { 
                        return NavigationInitilizeResult.Forward(menu);
                    }

                    // Puts back the business division captured on forward entry, undoing any value
                    // written during routing. If this instance never ran forward initialization,
                    // the field still holds the enum default.
                    sessionData.BusinessKbn = _startUpBusinessKbn;
                }
                else
                {
                    // 再取得したカードのクレジットカードで利用可否を更新する
                    _service.ItemTransfer5(Entity);
                    // Reloads menu data without the redirect routing, so this path always stays on
                    // the menu unless the check below throws.
                    await _service.GetCommuterPassMenuAsync();
                    // Restores the captured business division, as the other branches do.
                    sessionData.BusinessKbn = _startUpBusinessKbn;
                }
            }
            else
            {
                // Keeps the history list before the reset, because InitializeSession discards the
                // whole business store.
                var beforehistory = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory;
                // Copied to Entity before the reset, since the new BizSessionInfo no longer
                // carries it.
                Entity.ContinuedPurchaseGuidanceFlag = sessionData.ContinuedPurchaseGuidanceFlag;
                // Every other business value, such as BusinessKbn, NewIssue and ViewsListInfo,
                // starts fresh from here. Only the history is carried over.
                BusinessManager.Session.InitializeSession<IBusinessSessionStore>();
                BusinessManager.Session.Put<IBusinessSessionStore>(new BizSessionInfo()
                {
                    ViewIdHistory = beforehistory
                });

                // Reads the freshly put instance, so the restore below changes the new session
                // object.
                sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

                // Same order as in GetCommuterPassMenu: ItemTransfer5 gets Entity before the menu
                // API call.
                _service.ItemTransfer5(Entity);

                await _service.GetCommuterPassMenuAsync();

                // Restores the forward-entry business division into the new session object.
                sessionData.BusinessKbn = _startUpBusinessKbn;

            }

            // 画面開始処理後引継ぎ情報設定
            sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The menu result's condition is read fresh from the session after whichever reload
            // ran above.
            var condition = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassMenuResult>().CardList.CommuterPassInfo.Condition;
            // 定期券メニュー操作不可パターンかどうか
            if (sessionData.CommuterPassMenuInfo.CreditCardInfo.AvailableCreditCardCode != AvailableCreditCardCode.Parent &&
                sessionData.CommuterPassMenuInfo.CreditCardInfo.AvailableCreditCardCode != AvailableCreditCardCode.SchoolPass &&
                (condition.ReservationNewPassFlag || condition.ReservationChangeSectionFlag || condition.ReservationSchoolPassUnApprovedFlag || condition.ReservationNonPurchaseFlag) ||
                (condition.ReDeliveryFlag || condition.RefundReservationFlag))
            {
                // 定期券メニュー操作不可パターンの場合は例外をスローする
                throw new BusinessAbortException("MECL000050022", "9204");
            }

            // Reached only when none of the blocking conditions hold.
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// （共通処理）戻る操作によって、初めてこの画面を表示する時、画面遷移完了後の処理を行います.
        /// </summary>
        /// <remarks>
        /// このメソッドが終了後、画面上の初期化を実行するコマンドが呼ばれます。
        /// </remarks>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // 遷移履歴に追加
            var sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Same history entry as forward arrival, so later back checks see this screen.
            sessionData.ViewIdHistory.Add("CSCL0301");

            // 遷移処理実施後引継ぎ情報設定
            ItemTransfer11();

            // Same display step as after forward navigation. Unlike the forward path,
            // ItemTransfer7 is not called here.
            UpdateViewToView();
            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        /// <summary>
        /// 「戻る」ボタンが押下された際に実行されるコマンドの実装です。
        /// </summary>
        /// <returns>遷移ターゲット情報（nullを返した場合は「遷移無し」を意味する）</returns>
        /// <remarks>前戻る履歴が存在しない場合は、コマンドを押下できる状態は「戻る」が実行不能になります。</remarks>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // Adds nothing to the base behavior.
            return base.ExecCmdGoBackBtnClick();
        }
        #region コマンドの実装
        /// <summary> 
        /// クレジットカード登録ボタンのコマンド実装です。
        /// </summary>
        /// <returns>遷移ターゲット情報</returns>
        private INavigationRequest ExecCmdRegisterCreditCardBtnClick()
        {
            // Sets BusinessKbn to Commute. ItemTransfer11 shows the purchase entry only when
            // BusinessKbn is Commute and NewPassPurchaseFlag is set.
            var bizSessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            bizSessionData.BusinessKbn = BusinessKbn.Commute;
            // Navigates to the credit card registration flow without further session changes.
            return NavigateTo<Cscl020700ViewModel>();
        }

        /// <summary>
        /// 継続へ進むボタンのコマンド実装です。
        /// </summary>
        /// <returns>遷移ターゲット情報</returns>
        private INavigationRequest ExecCmdContinueBtnClick()
        {
            // セッションからデータを取得
            var bizSessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Reads the menu result left in the session by the last GetCommuterPassMenuAsync call.
            var cardList = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassMenuResult>().CardList;
            var condition = cardList.CommuterPassInfo.Condition;
            // New-pass, unapproved school-pass and non-purchase reservations take precedence. A
            // change-section reservation is considered only when none of those three is set.
            if (condition.ReservationNewPassFlag || condition.ReservationSchoolPassUnApprovedFlag || condition.ReservationNonPurchaseFlag)
            {
                // The division written here is what the target screen reads from the session.
                bizSessionData.BusinessKbn = BusinessKbn.ApplyNewNoPayGuide;
                return NavigateTo<Cscl030500ViewModel>();
            }
            else if (condition.ReservationChangeSectionFlag)
            {
                // Reached only for a change-section reservation with no new-type reservation flag.
                bizSessionData.BusinessKbn = BusinessKbn.ApplyChangeSectionNoPayGuide;
                return NavigateTo<Cscl031600ViewModel>();
            }
            // With no reservation flag set, the button does nothing. The iOS continue button is
            // shown only when a reservation exists.
            return NoNavigation;
        }

        /// <summary>
        /// 定期券購入ボタンのコマンド実装です。
        /// </summary>
        /// <returns>遷移ターゲット情報</returns>
        private async Task<INavigationRequest> ExecCmdPurchaceBtnClick()
        {
            // The session object is fetched before the await, and the same instance is written to
            // after the token call.
            var bizSessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // 申込TOKEN生成処理
            await _service.GenerateCommuterPassToken2Async();

            // Must be set before ItemTransfer13, which writes BusinessKbn as an integer string
            // into the WebView startup parameters.
            bizSessionData.BusinessKbn = BusinessKbn.CsApplyPurchaseConfirm;

            // Uses CPMDFlag "1". It otherwise matches the WebView data that ItemTransfer9 builds
            // on the term-pass return path.
            ItemTransfer13();//遷移処理実施引継ぎ情報設定
            return NavigateTo<Cscl070200ViewModel>();

        }
        /// <summary>
        /// 購入履歴ボタンのコマンド実装です。
        /// </summary>
        /// <returns>遷移ターゲット情報</returns>
        private INavigationRequest ExecCmdHistoryPurchaceBtnClick()
        {
            // Purchase history goes to the same screen as the reservation guidance. Only
            // BusinessKbn tells them apart.
            var bizSessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            bizSessionData.BusinessKbn = BusinessKbn.PurchaseHistory;
            return NavigateTo<Cscl030500ViewModel>();
        }

        /// <summary>
        /// 継続購入が可能ですボタンのコマンド実装です。
        /// </summary>
        /// <returns>遷移ターゲット情報</returns>
        private INavigationRequest ExecCmdContinuePurchaceBtnClick()
        {
            // Shares its routing with the automatic continuation inside GetCommuterPassMenu.
            return CommuterPassContinuePurchace();
        }

        /// <summary>
        /// 区間が変更ボタンのコマンド実装です。
        /// </summary>
        /// <returns>遷移ターゲット情報</returns>
        private INavigationRequest ExecCmdSectionChangeBtnClick()
        {
            var bizSessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The section change confirmation uses the same target as the change-section
            // reservation guidance, with a different division.
            bizSessionData.BusinessKbn = BusinessKbn.ApplyChangeSectionConfirm;
            return NavigateTo<Cscl031600ViewModel>();
        }

        /// <summary>
        /// 払い戻しボタンのコマンド実装です。
        /// </summary>
        /// <returns>遷移ターゲット情報</returns>
        private INavigationRequest ExecCmdRefundBtnClick()
        {
            var bizSessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Refund uses the same target as the reservation refund routing in
            // GetCommuterPassMenu.
            bizSessionData.BusinessKbn = BusinessKbn.CommuterPassRefund;
            return NavigateTo<Cscl013200ViewModel>();
        }

        /// <summary>
        /// カード画像と「購入ボタンではありません」テキストのコマンド実装です。
        /// </summary>
        /// <returns>遷移ターゲット情報</returns>
        private async Task<INavigationRequest> ExecCmdPurchaceLinkClick()
        {
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0301NewPurchaseLink;
            // The external page opens first. ItemTransfer14 then records this screen id with a
            // Success code and no message before the app leaves for Cscl010100ViewModel.
            await _platformUtility.OpenBrowser(url, BrowserMode.Default);

            //LandeniaViewsList実行引数編集
            ItemTransfer14();

            // Unlike ItemTransfer15, the result message is cleared to null on this path.
            return NavigateTo<Cscl010100ViewModel>(true);
        }

        /// <summary>
        /// カード画像と「変更ボタンではありません」テキストのコマンド実装です。
        /// </summary>
        /// <returns>遷移ターゲット情報</returns>
        private async Task<INavigationRequest> ExecCmdSectionChangeLinkClick()
        {
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0301SectionChangeLink;
            // Same sequence as the purchase link, using the section change URL.
            await _platformUtility.OpenBrowser(url, BrowserMode.Default);

            //LandeniaViewsList実行引数編集
            ItemTransfer14();

            // Leaves the menu after the browser returns control.
            return NavigateTo<Cscl010100ViewModel>(true);
        }

        /// <summary>
        /// tvActionGuidance5_Android押下時に実行されるコマンド実装です。
        /// </summary>
        /// <returns>遷移ターゲット情報</returns>
        private async Task<INavigationRequest> ExecCmdTicketTypeHelpLinkAndroidClick()
        {
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0301PassTypeHelpLinkForAndroid;
            await _platformUtility.OpenBrowser(url, BrowserMode.Default);
            // Help links only open the browser, and the menu stays displayed.
            return NoNavigation;
        }

        /// <summary>
        /// tvActionGuidance13_Ios押下時に実行されるコマンド実装です。
        /// </summary>
        /// <returns>遷移ターゲット情報</returns>
        private async Task<INavigationRequest> ExecCmdTicketTypeHelpLinkIosClick()
        {
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0301PassTypeHelpLinkForIos;
            await _platformUtility.OpenBrowser(url, BrowserMode.Default);
            // Same as the Android help link, using the iOS URL.
            return NoNavigation;
        }

        #endregion

        #region プライベートメソッド
        /// <summary>
        /// 画面表示
        /// </summary>
        private void UpdateViewToView()
        {
            // 業務メッセージ
            if (!string.IsNullOrEmpty(Entity.ViewInfo.BusinessMessage))
            {
                // ViewInfo is non-null here because ItemTransfer11 creates it when missing. The
                // message itself may still be null or empty, which hides it.
                Entity.ViewInfo.BusinessMessageVisibleFlag = true;
            }
            else
            {
                Entity.ViewInfo.BusinessMessageVisibleFlag = false;
            }

            //クレジットカード登録案内
            if (Entity.AvailableCreditCardCode == AvailableCreditCardCode.Parent || Entity.AvailableCreditCardCode == AvailableCreditCardCode.SchoolPass)
            {
                //操作記述表示・取消・再交付操作記述表示
                if (Entity.ReservationExistsFlag || Entity.PurchaceVisibleFlag || Entity.HistoryPurchaceVisibleFlag ||
                    Entity.CanContinuePurchace || Entity.SectionChangeVisibleFlag)
                {
                    // The guide appears only for Parent or SchoolPass card codes and only when at
                    // least one menu action or a reservation would be offered.
                    Entity.CreditCardGuideVisibleFlag = true;
                }
                else
                {
                    Entity.CreditCardGuideVisibleFlag = false;
                }
            }
            else
            {
                Entity.CreditCardGuideVisibleFlag = false;
            }

            //注意事項　クレジットカード(親権者名義)
            if (Entity.AvailableCreditCardCode == AvailableCreditCardCode.Parent)
            {
                // Guidance7 belongs to Parent and Guidance8 to SchoolPass, so at most one of them
                // is visible.
                Entity.Guidance7VisibleFlag = true;
            }
            else
            {
                Entity.Guidance7VisibleFlag = false;
            }

            // Message texts are assigned whatever the visibility, so hidden items still hold
            // current text.
            Entity.Guidance7Text = BusinessManager.GetMessage("MICL000000220");

            //注意事項　クレジットカード(定期券利用者名義)
            if (Entity.AvailableCreditCardCode == AvailableCreditCardCode.SchoolPass)
            {
                Entity.Guidance8VisibleFlag = true;
            }
            else
            {
                Entity.Guidance8VisibleFlag = false;
            }

            Entity.Guidance8Text = BusinessManager.GetMessage("MICL000000221");

            //クレジットカード登録ボタン
            if (Entity.AvailableCreditCardCode == AvailableCreditCardCode.Parent || Entity.AvailableCreditCardCode == AvailableCreditCardCode.SchoolPass)
            {
                //操作記述表示・取消
                if (Entity.ReservationExistsFlag || Entity.PurchaceVisibleFlag || Entity.HistoryPurchaceVisibleFlag ||
                    Entity.CanContinuePurchace || Entity.SectionChangeVisibleFlag)
                {
                    // Uses exactly the same condition as the credit card guide, so the button and
                    // the guide show together.
                    Entity.CreditCardRegstVisibleFlag = true;
                }
                else
                {
                    Entity.CreditCardRegstVisibleFlag = false;
                }
            }
            else
            {
                Entity.CreditCardRegstVisibleFlag = false;
            }

            // 注意事項 iOS
            if (Entity.DeviceOS == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                // Guidance9 and Guidance5 key on the exact OS value, so a device that is neither
                // shows neither.
                Entity.Guidance9VisibleFlag = true;
            }
            else
            {
                Entity.Guidance9VisibleFlag = false;
            }

            Entity.Guidance9Text = BusinessManager.GetMessage("MICL000000222");

            //注意事項 Android
            if (Entity.DeviceOS == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
            {
                Entity.Guidance5VisibleFlag = true;
            }
            else
            {
                Entity.Guidance5VisibleFlag = false;
            }

            Entity.Guidance5Text = BusinessManager.GetMessage("MICL000000219");

            //注意事項　払い戻し
            if (Entity.DeviceOS == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid && Entity.RefundVisibleFlag)
            {
                // Shown only on Android and only when a refund is offered.
                Entity.Guidance11VisibleFlag = true;
            }
            else
            {
                Entity.Guidance11VisibleFlag = false;
            }

            Entity.Guidance11Text = BusinessManager.GetMessage("MICL000000275");

            // 「継続へすすむ」ボタン表示フラグ（iOS）［true：表示、false：非表示］
            if (Entity.DeviceOS == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && Entity.ReservationExistsFlag)
            {
                // The iOS continue button requires an existing reservation, matching the
                // precondition of ExecCmdContinueBtnClick.
                Entity.ContinueButtonVisibleFlag = true;
            }
            else
            {
                Entity.ContinueButtonVisibleFlag = false;
            }

            // 定期券選択表示（予約情報がない場合）
            if (!Entity.ReservationExistsFlag)
            {
                // The pass selection area is the opposite of ReservationExistsFlag.
                Entity.PassSelectVisibleFlag = true;
            }
            else
            {
                Entity.PassSelectVisibleFlag = false;
            }
            // 定期券購入ボタン
            // 購入ボタン押下可能フラグがtrueの場合
            if (Entity.AvailableCreditCardCode == AvailableCreditCardCode.Available ||
                Entity.AvailableCreditCardCode == AvailableCreditCardCode.Registered || Entity.DeviceOS == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                // Enabled when the card code is Available or Registered, or on any iOS device
                // whatever its card code. Continuation also needs CanContinuePurchace.
                Entity.PurchaceEnableFlag = true;
                Entity.HistoryPurchaceEnableFlag = true;
                Entity.ContinuePurchaceEnableFlag = Entity.CanContinuePurchace;
                Entity.SectionChangeEnableFlag = true;
            }
            else
            {
                // All four actions are disabled together, including continuation even when the
                // server allows it.
                Entity.PurchaceEnableFlag = false;
                Entity.HistoryPurchaceEnableFlag = false;
                Entity.ContinuePurchaceEnableFlag = false;
                Entity.SectionChangeEnableFlag = false;
            }

            #region 明示部操作記述
            // 注意事項１
            if (Entity.PassType == 0)
            {
                // PassType 0 is the value ItemTransfer11 stores when continuation is not possible.
                // Guidance1, Guidance3 and the purchase link all key on it.
                Entity.Guidance1VisibleFlag = true;
            }
            else
            {
                Entity.Guidance1VisibleFlag = false;
            }

            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000001");

            // 注意事項２
            if (Entity.RefundVisibleFlag)
            {
                // Mirrors the refund flag that ItemTransfer11 copied from the server condition.
                Entity.Guidance2VisibleFlag = true;
            }
            else
            {
                Entity.Guidance2VisibleFlag = false;
            }

            Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000002");

            // 注意事項３
            if (Entity.PassType == 0)
            {
                Entity.Guidance3VisibleFlag = true;
            }
            else
            {
                Entity.Guidance3VisibleFlag = false;
            }

            Entity.Guidance3Text = BusinessManager.GetMessage("MICL000000218");


            // 注意事項４
            if (Entity.PassType == PassTypes.STUDENT_RAILWAY_PASS ||
                Entity.PassType == PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS ||
                Entity.PassType == PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // For the three student pass types, the note is hidden while
                // BeforeExpirationDateFlag is set, that is, before a not-yet-continued pass
                // starts.
                if (!Entity.BeforeExpirationDateFlag)
                {
                    Entity.Guidance4VisibleFlag = true;
                }
                else
                {
                    Entity.Guidance4VisibleFlag = false;
                }
            }
            else
            {
                Entity.Guidance4VisibleFlag = false;
            }

            Entity.Guidance4Text = BusinessManager.GetMessage("MICL000000273");

            // 「定期券購入はこちらから」ボタン
            if (Entity.PassType == 0)
            {
                // The purchase link is shown only in the no-pass case, whatever the date flag.
                Entity.PurchaseLinkVisibleFlag = true;
            }
            else
            {
                Entity.PurchaseLinkVisibleFlag = false;
            }

            // 「区間変更はこちらから」ボタン
            if (Entity.PassType == PassTypes.STUDENT_RAILWAY_PASS ||
                 Entity.PassType == PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS ||
                 Entity.PassType == PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // Same condition as Guidance4: a student pass type whose start date has been
                // reached or passed.
                if (!Entity.BeforeExpirationDateFlag)
                {
                    Entity.ChangeSectionLinkVisibleFlag = true;
                }
                else
                {
                    Entity.ChangeSectionLinkVisibleFlag = false;
                }
            }
            else
            {
                Entity.ChangeSectionLinkVisibleFlag = false;
            }

            // 注意事項１０
            if (Entity.PassType == 0 ||
                (
                Entity.PassType == PassTypes.STUDENT_RAILWAY_PASS ||
                Entity.PassType == PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS ||
                Entity.PassType == PassTypes.STUDENT_COMMUTER_RAILWAY_PASS) && !Entity.BeforeExpirationDateFlag)
            {
                // && binds tighter than ||. PassType 0 therefore shows Guidance10 even when
                // BeforeExpirationDateFlag is set, while a student type needs that flag to be
                // false.
                Entity.Guidance10VisibleFlag = true;
            }
            else
            {
                Entity.Guidance10VisibleFlag = false;
            }

            Entity.Guidance10Text = BusinessManager.GetMessage("MICL000000274");

            // 定期券未所持下部表示
            Entity.PassSelectLowerPartVisibleFlag = Entity.PassSelectVisibleFlag && Entity.Guidance10VisibleFlag;

            // 定期券種別ヘルプリンク[Entity.PassType]
            if (!Entity.BeforeExpirationDateFlag)
            {
                // 「自分の定期券について」リンクボタン Android
                if (Entity.DeviceOS == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
                {
                    // Any OS other than Android, iOS included, takes the iOS branch, so exactly
                    // one help link shows when the date flag is false.
                    Entity.PassTypeHelpLinkAndroidVisibleFlag = true;
                    Entity.PassTypeHelpLinkIosVisibleFlag = false;
                }
                // 「自分の定期券について」リンクボタン iOS
                else
                {
                    Entity.PassTypeHelpLinkAndroidVisibleFlag = false;
                    Entity.PassTypeHelpLinkIosVisibleFlag = true;
                }
            }
            else
            {
                Entity.PassTypeHelpLinkAndroidVisibleFlag = false;
                Entity.PassTypeHelpLinkIosVisibleFlag = false;
            }

            // 定期券プレビュー
            if (Entity.PassType == 0 || Entity.PassType == PassTypes.STUDENT_RAILWAY_PASS ||
                Entity.PassType == PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS || Entity.PassType == PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                if (!Entity.BeforeExpirationDateFlag)
                {
                    // The card image and student label always share one visibility. They show for
                    // no-pass or student types once the start date has been reached.
                    Entity.CardImageVisibleFlag = true;
                    Entity.StudentPassLabelVisibleFlag = true;
                }
                else
                {
                    Entity.CardImageVisibleFlag = false;
                    Entity.StudentPassLabelVisibleFlag = false;
                }
            }
            else
            {
                Entity.CardImageVisibleFlag = false;
                Entity.StudentPassLabelVisibleFlag = false;
            }
            # endregion
        }
        /// <summary>
        /// IC乗車券利用開始の引数情報を設定する
        /// </summary>
        private void ItemTransfer9()
        {
            // Called only on the term-pass return path, after GenerateCommuterPassTokenAsync has
            // filled the session.
            var commonNavParam = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            var generateCommuterPassTokenResult = BusinessManager.Session.Get<IBusinessSessionStore, GenerateCommuterPassTokenResult>();
            // WebViewCooperation用
            var webViewCooperationData = new BizSessionInfo.WebViewCooperationInfoInnerClass();
            // Relative WebView path shared with ItemTransfer13.
            webViewCooperationData.URL = "/cc/commuter/CSWV0304.do";
            // Takes the token from the first card of the token result, so that list must hold at
            // least one entry.
            webViewCooperationData.StartupParam = new[]
            {
                new BizSessionInfo.StartupParamInnerClass { Key = "BusinessKbn", Value = ((int) commonNavParam.BusinessKbn).ToString()},
                new BizSessionInfo.StartupParamInnerClass { Key = "CPToken", Value = generateCommuterPassTokenResult.CardList[0].TokenInfo.Token},
                new BizSessionInfo.StartupParamInnerClass { Key = "CPMDFlag", Value = "0" },
            };
            // Replaces any earlier WebView info on the session object.
            commonNavParam.WebViewCooperationInfo = webViewCooperationData;
        }

        /// <summary>
        /// 遷移処理実施後引継ぎ情報設定
        /// </summary>
        private void ItemTransfer11()
        {
            // セッションからデータを取得
            var appData = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            // Reads values from three stores: the app session for the OS, the user session for the
            // selected card, and the business session for the menu result.
            var userData = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            var sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            var getPassResult = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassMenuResult>();
            // Comes from the menu result stored by the latest GetCommuterPassMenuAsync call.
            var condition = getPassResult.CardList.CommuterPassInfo.Condition;
            // 現在照会中のＩＣ券種
            var iccardType = userData.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardType;

            // 定期券情報有無フラグ
            var commuterPassInfo = userData.SelectedIcCardInfo.CardInfo.CommuterPassInfo;
            // Decides whether the section-change and start-date checks below apply at all.
            var commuterHaveFlag = commuterPassInfo != null;

            // 定期種別
            var passType = commuterPassInfo?.TicketFace?.PassType;

            // 定期券有効期限
            var expired = commuterPassInfo?.TicketFace?.Expired;

            // Kept as text and later compared in yyyy-MM-dd form against the business date.
            var startDate = commuterPassInfo?.TicketFace?.StartDate;

            // 継続購入済み定期券フラグ
            var continuedPassFlag = commuterPassInfo?.TicketFace?.ContinuedPassFlag;

            // True only for COMMUTER_PASS1 or COMMUTER_PASS2 cards with a ticket face whose
            // Expired is not 1. For example, a COMMUTER_PASS2 card with Expired equal to 1 yields
            // false.
            var canContinuePurchaseFlag = (iccardType == ICCardTypes.COMMUTER_PASS1
                                          || iccardType == ICCardTypes.COMMUTER_PASS2)
                                          && userData.SelectedIcCardInfo?.CardInfo?.CommuterPassInfo?.TicketFace != null
                                          && userData.SelectedIcCardInfo?.CardInfo?.CommuterPassInfo?.TicketFace?.Expired != 1;

            // An existing ViewInfo is kept, so only a null one is rebuilt from the session's
            // ViewsListInfo. Both members may be null.
            if (Entity.ViewInfo == null)
            {
                Entity.ViewInfo = new Cscl030100Entity.ViewInfoEntity
                {
                    ViewsListCode = sessionData.ViewsListInfo?.ViewsListCode,
                    BusinessMessage = sessionData.ViewsListInfo?.ResultMessage
                };
            }

            // 購入履歴がある？
            Entity.HistoryPurchaceVisibleFlag = condition.HistoryPurchaseFlag;
            // 継続購入可能？
            Entity.CanContinuePurchace = condition.ContinuePassPurchaseFlag;
            //継続へすすむボタン用
            if (canContinuePurchaseFlag)
            {
                // This flag comes from the local card data. CanContinuePurchace comes from the
                // server condition.
                Entity.ContinuePurchaceVisibleFlag = true;
            }
            else
            {
                Entity.ContinuePurchaceVisibleFlag = false;
            }
            // 区間変更可能？
            if (condition.ChangeSectionFlag && commuterHaveFlag 
                                          && (passType == PassTypes.STUDENT_RAILWAY_PASS
                                           || passType == PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                                           || passType == PassTypes.STUDENT_COMMUTER_RAILWAY_PASS))
            {
                // 学生定期の場合は区間変更操作記述は出さない
                Entity.SectionChangeVisibleFlag = false;
            }
            else
            {
                // Reached for non-student passes, for a card without pass data, or when
                // ChangeSectionFlag is false.
                Entity.SectionChangeVisibleFlag = condition.ChangeSectionFlag;
            }
            // 払い戻し可能？
            Entity.RefundVisibleFlag = condition.RefundFlag;
            // 定期券購入可能？
            if (condition.NewPassPurchaseFlag && sessionData.BusinessKbn == BusinessKbn.Commute)
            {
                // Needs both the server flag and a Commute division, the value the credit card
                // button writes.
                Entity.PurchaceVisibleFlag = true;
            }
            else
            {
                Entity.PurchaceVisibleFlag = false;
            }
            // UpdateViewToView compares this against the Android and iOS constants.
            Entity.DeviceOS = appData.TerminalInfo.TerminalOs;
            // クレジットカードの利用可能状態
            Entity.AvailableCreditCardCode = sessionData.CommuterPassMenuInfo.CreditCardInfo.AvailableCreditCardCode;
            // Null when the session has no NewIssue.
            Entity.TicketType = sessionData.NewIssue?.TicketType;
            // 予約情報がある？
            if (condition.ReservationNewPassFlag || condition.ReservationChangeSectionFlag ||
                condition.ReservationSchoolPassUnApprovedFlag || condition.ReservationNonPurchaseFlag)
            {
                // Any of the four reservation flags counts. Redelivery and refund reservations do
                // not.
                Entity.ReservationExistsFlag = true;
            }
            else
            {
                Entity.ReservationExistsFlag = false;
            }

            // Compared below with the yyyyMMdd format.
            Entity.BusinessDate = BusinessManager.GetBusinessDateString(true);

            // 継続購入できない場合、定期券種別には0（未購入）をセットする
            if (canContinuePurchaseFlag)
            {
                // Uses the card's own pass type only when continuation is possible.
                Entity.PassType = passType;
            }
            else
            {
                // Zero marks no usable pass for the display rules.
                Entity.PassType = 0;
            }

            // 定期券情報ありかつ定期券期限内をチェック
            if (commuterHaveFlag && expired == ExpiredTypes.WITHIN_PERIOD &&
                DateTimeUtility.Compare(Entity.BusinessDate, "yyyyMMdd", startDate, "yyyy-MM-dd") < 0)
            {
                // ContinuedPassFlag is nullable here, so a null value does not match false and the
                // flag ends up false.
                if (continuedPassFlag == false)
                {
                    Entity.BeforeExpirationDateFlag = true;
                    // Returns early so the default false below is not applied.
                    return;
                }
            }
            // Default for every case not caught above, including a card without pass data.
            Entity.BeforeExpirationDateFlag = false;
        }
        /// <summary>
        /// 遷移処理実施引継ぎ情報設定
        /// </summary>
        private void ItemTransfer13()
        {
            // セッションからデータを取得
            var commonNavParam = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Called after GenerateCommuterPassToken2Async, and it reads that token result from
            // the session.
            var generateCommuterPassTokenResult = BusinessManager.Session.Get<IBusinessSessionStore, GenerateCommuterPassTokenResult>();
            // WebViewCooperation用
            var webViewCooperationData = new BizSessionInfo.WebViewCooperationInfoInnerClass();
            // Same target path as ItemTransfer9.
            webViewCooperationData.URL = "/cc/commuter/CSWV0304.do";
            // The first card's token is used. CPMDFlag is "1" here.
            webViewCooperationData.StartupParam = new[]
            {
                new BizSessionInfo.StartupParamInnerClass { Key = "BusinessKbn", Value = ((int) commonNavParam.BusinessKbn).ToString()},
                new BizSessionInfo.StartupParamInnerClass { Key = "CPToken", Value = generateCommuterPassTokenResult.CardList[0].TokenInfo.Token},
                new BizSessionInfo.StartupParamInnerClass { Key = "CPMDFlag", Value = "1" },
            };
            // Replaces any earlier WebView info on the session object.
            commonNavParam.WebViewCooperationInfo = webViewCooperationData;
        }

        /// <summary>
        /// 遷移処理実施引継ぎ情報設定
        /// </summary>
        private void ItemTransfer14()
        {
            // セッションからデータを取得
            var userData = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            // 引き継ぎ情報設定
            userData.LandeniaListInfo.LandeniaListCode = LandeniaListCode.Success;
            // The screen id recorded here matches the one added to the view history.
            userData.LandeniaListInfo.ViewId = "CSCL0301";
            // Browser link paths pass no result message.
            userData.LandeniaListInfo.ResultMessage = null;
        }
        /// <summary>
        /// 遷移処理実施引継ぎ情報設定
        /// </summary>
        private void ItemTransfer15()
        {
            // セッションからデータを取得
            var userData = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            var sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 引き継ぎ情報設定
            userData.LandeniaListInfo.LandeniaListCode = LandeniaListCode.Success;
            // Same id as ItemTransfer14.
            userData.LandeniaListInfo.ViewId = "CSCL0301";
            // Copies the current result message. ViewsListInfo is dereferenced directly here,
            // unlike the null-conditional read in ItemTransfer11.
            userData.LandeniaListInfo.ResultMessage = sessionData.ViewsListInfo.ResultMessage;
        }

        /// <summary>
        /// 定期券メニュー情報取得API
        /// </summary>
        private async Task<INavigationRequest> GetCommuterPassMenu()
        {
            // 定期券メニュー情報取得API
            _service.ItemTransfer5(Entity);
            // ItemTransfer5 receives Entity before this call, and the result is then read back
            // from the session instead of being returned.
            await _service.GetCommuterPassMenuAsync();

            // The session is read after the API call so the routing sees the updated menu data.
            var bizSessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // 予約情報有無をチェックし、遷移先を決定する
            var getPassResult = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassMenuResult>();
            var getCommuterPassResult = getPassResult.CardList.CommuterPassInfo;
            var condition = getCommuterPassResult.Condition;
            
            // This is a bool despite its name. A property pattern on a null CreditCardInfo is
            // false, so only a present Available or Registered code gives true.
            var availableCreditCardCode = bizSessionData.CommuterPassMenuInfo.CreditCardInfo is {
                AvailableCreditCardCode: AvailableCreditCardCode.Available }
            || bizSessionData.CommuterPassMenuInfo.CreditCardInfo is { AvailableCreditCardCode: AvailableCreditCardCode.Registered };

            // 新規購入予約あり
            if ((condition.ReservationNewPassFlag ||
                condition.ReservationSchoolPassUnApprovedFlag ||
                condition.ReservationNonPurchaseFlag) && availableCreditCardCode)
            {
                // Checks run in a fixed order: new reservation with a usable card, redelivery,
                // change-section reservation with a usable card, refund reservation, then
                // continuation guidance. The first match wins.
                bizSessionData.BusinessKbn = BusinessKbn.ApplyNewNoPayGuide;
                return NavigateTo<Cscl030500ViewModel>();
            }
            // 再交付予約解除をしていない場合
            if (condition.ReDeliveryFlag)
            {
                bizSessionData.BusinessKbn = BusinessKbn.ReDelivery_CancelRegistration;
                // Redelivery routing ignores the card code.
                return NavigateTo<Cscl031400ViewModel>();
            }
            // 区間変更予約あり
            if (condition.ReservationChangeSectionFlag && availableCreditCardCode)
            {
                bizSessionData.BusinessKbn = BusinessKbn.ApplyChangeSectionNoPayGuide;
                // Reached only when no new-type reservation applied and no redelivery is pending.
                return NavigateTo<Cscl031600ViewModel>();
            }
            // 予約払戻し
            if (condition.RefundReservationFlag)
            {
                bizSessionData.BusinessKbn = BusinessKbn.ReservationRefund;
                // Refund reservation routing also ignores the card code.
                return NavigateTo<Cscl013200ViewModel>();
            }
            // Automatic continuation is considered only when every reservation, redelivery and
            // refund flag is clear. A new-pass reservation with an unusable card therefore ends in
            // NoNavigation.
            if (!condition.ReservationNewPassFlag &&
                !condition.ReDeliveryFlag &&
                !condition.ReservationChangeSectionFlag &&
                !condition.RefundReservationFlag &&
                !condition.ReservationSchoolPassUnApprovedFlag &&
                !condition.ReservationNonPurchaseFlag)
            {
                if (availableCreditCardCode)
                {
                    // The continuation screen opens automatically only when the session guidance
                    // flag is set.
                    if (bizSessionData.ContinuedPurchaseGuidanceFlag == true)
                    {
                        return CommuterPassContinuePurchace();
                    }
                }
            }
            // The menu itself is displayed.
            return NoNavigation;
        }

        /// <summary>
        /// 継続購入が可能
        /// </summary>
        /// <returns></returns>
        private INavigationRequest CommuterPassContinuePurchace()
        {
            // ユーザ情報取得
            var userData = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            // Assumes the selected card has pass data and a ticket face, because both are
            // dereferenced without checks.
            var commuterPassInfo = userData.SelectedIcCardInfo.CardInfo.CommuterPassInfo;
            var passType = commuterPassInfo.TicketFace.PassType;
            var bizSessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Regular commuter pass types take the paid confirmation division. The three student
            // types take the no-pay division.
            if (passType == PassTypes.COMMUTER_RAILWAY_PASS ||
                passType == PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS)
            {
                bizSessionData.BusinessKbn = BusinessKbn.CsApplyContinuingPurchaseConfirm;
            }
            else if (passType == PassTypes.STUDENT_RAILWAY_PASS ||
                passType == PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS ||
                passType == PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                bizSessionData.BusinessKbn = BusinessKbn.CsApplyContinuingPurchaseNoPayConfirm;
            }
            // Navigates in every case. A pass type outside both groups leaves BusinessKbn as it
            // was.
            return NavigateTo<Cscl030500ViewModel>();
        }

        /// <summary>
        /// サインイン完了フラグ設定
        /// </summary>
        private void ItemTransfer20()
        {
            // セッションからデータを取得
            var userData = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            // Set only on the registration-completed return path, before the business process is
            // ended.
            userData.SignInCompleteFlag = true;
        }
        #endregion

    }
}
