/*
 * Drives the commuter-pass purchase confirmation screen. On forward navigation it builds the Apple
 * Pay request parameters, fetches pass information through the service with one of two calls,
 * fills a deep copy of Entity from session data and then swaps that copy in. A single three-value
 * BusinessKbn test (USE_GUIDE, NORMAL_NEW, STUDENT_NEW) picks the fetch, the transfer method that
 * reads its result and whether the back button shows, so those branches must stay in step. A
 * confirmed credit-card choice and an authorized Apple Pay payment both record the settlement mode
 * in the session's SettlementInfo and lead to Cscl030300ViewModel. A confirmed cancel records an
 * interruption in UserInfo and returns to Cscl010100ViewModel.
 */
using System.Threading.Tasks;
using System.Windows.Input;

using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models;
using LANDENIA.Models.Cscl03;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using TorvaRia.MitSdk;
using System.Collections.Generic;

using static LANDENIA.Models.DataModel.DataClass.AppInfo;
using static LANDENIA.Models.DataModel.DataClass.ApplePayParamsEntity;
using static LANDENIA.Models.DataModel.DataClass.BizSessionInfo;
using static LANDENIA.Models.DataModel.DataClass.UserInfo;
using static TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem;

namespace LANDENIA.ViewModels.Cscl03
{
    /// <summary>
    /// [CSCL0302]定期券購入確認画面 ViewModelクラス
    /// </summary>
    [ScreenInfo(
        viewIdentity: "Cscl030200",
        title: "定期券購入確認")]
    public class Cscl030200ViewModel : BaseViewModel
    {
        // cscl030200ServiceサービスクラスのDI
        private readonly Cscl030200Service _cscl030200Service;

        // プラットフォーム汎用処理ユーティリティのDI
        private readonly IPlatformUtility _platformUtility;

        // 画面情報           
        private Cscl030200Entity _entity = new Cscl030200Entity();
        /// <summary>
        /// [CSCL0302]定期券購入確認画面情報
        /// </summary>
        public Cscl030200Entity Entity
        {
            // Returns the current entity object itself, so code that changes its properties
            // directly (as the Apple Pay command does with ApplePayParams) changes what the screen
            // holds without going through the setter.
            get => _entity;
            // Replacing the whole entity goes through SetProperty, which is how OnFrontNavigated
            // publishes its fully built copy in a single assignment.
            set => SetProperty(ref _entity, value);
        }

        /// <summary>
        /// 「クレジットカード決済に進む」ボタンコマンド
        /// </summary>
        public ICommand CmdBtnCreaditCardPayment { get; private set; }

        /// <summary>
        /// 「Apple Payで購入に進む」ボタンコマンド
        /// </summary>
        public ICommand CmdBtnPurchaseWithApplePay { get; private set; }

        /// <summary>
        /// 「購入手続きをキャンセルする」リンクコマンド
        /// </summary>
        public ICommand CmdLinkCancelPurchase { get; private set; }

        /// <summary>
        /// Apple Pay決済認可完了コマンド
        /// </summary>
        public ICommand CmdPaymentDidAuthorize { get; private set; }

        /// <summary>
        /// キャンセル取り消しコマンド
        /// </summary>
        public ICommand CmdPaymentCanceled { get; private set; }

        /// <summary>
        /// 「Apple Pay決済画面のヘルプ」リンクコマンド
        /// </summary>
        public ICommand CmdPaymentHelp { get; private set; }

        /// <summary>
        /// [CSCL0302]定期券購入確認画面 ViewModelクラスの新しいインスタンスを初期化
        /// </summary>
        /// <param name="cscl030200Service">[UC1401]IC定期券新規発行（紹介）機能サービスのインスタンス</param>
        /// <param name="platformUtility">プラットフォーム汎用処理ユーティリティのインスタンス</param> 
        /// <returns>なし</returns>
        public Cscl030200ViewModel(Cscl030200Service cscl030200Service, IPlatformUtility platformUtility)
        {
            // The service is used only during forward navigation, to fetch pass information by the
            // new-route or the known-route call.
            _cscl030200Service = cscl030200Service;
            // Used only by the Apple Pay help command to open a browser. Note that
            // CmdPaymentCanceled below is created with only a name and an action, unlike the other
            // commands, which set an indicator, logging and the double-tap guard.
            _platformUtility = platformUtility;

            // 初期化処理
            // 「クレジットカード決済に進む」ボタンコマンド
            CmdBtnCreaditCardPayment = CreateCommand(
                commandName: "CmdBtnCreaditCardPayment",
                execute: ExecCmdBtnCreaditCardPayment,
                indicatorVisual: IFwDialog.IndicatorVisual.LongProcessAnimation,
                isLogging: true,
                isDoubleTappingGuard: true
                );

            // 「Apple Payで購入に進む」ボタンコマンド
            CmdBtnPurchaseWithApplePay = CreateCommand<TaskCompletionSource<bool>>(
                commandName: "CmdBtnPurchaseWithApplePay",
                execute: ExecCmdBtnPurchaseWithApplePay,
                indicatorVisual: IFwDialog.IndicatorVisual.Invisible,   // Apple Payの画面の前にインジケータ出してはいけない。
                isLogging: true,
                isDoubleTappingGuard: true
                );

            // 「購入手続きをキャンセルする」リンクコマンド
            CmdLinkCancelPurchase = CreateCommand(
                commandName: "CmdLinkCancelPurchase",
                execute: ExecCmdLinkCancelPurchase,
                indicatorVisual: IFwDialog.IndicatorVisual.Normal,
                isLogging: true,
                isDoubleTappingGuard: true
                );

            // Apple Pay決済認可完了コマンド
            CmdPaymentDidAuthorize = CreateCommand<string>(
                commandName: "CmdPaymentDidAuthorize",
                execute: ExecCmdPaymentDidAuthorize,
                indicatorVisual: IFwDialog.IndicatorVisual.LongProcessAnimation,
                isLogging: true,
                isDoubleTappingGuard: true
                );

            // キャンセル取り消しコマンド
            CmdPaymentCanceled = CreateCommand(
                commandName: "CmdPaymentCanceled",
                execute: ExecCmdPaymentCanceled
                );

            // 「Apple Pay決済画面のヘルプ」リンクコマンド
            CmdPaymentHelp = CreateCommand(
                commandName: "CmdPaymentHelp",
                execute: ExecCmdPaymentHelp,
                indicatorVisual: IFwDialog.IndicatorVisual.Normal,
                isLogging: true,
                isDoubleTappingGuard: true
                );
        }

        /// <summary>
        /// 戻るボタンコマンドクリック アクション メソッド
        /// </summary>
        protected override async Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // Adds nothing to the base behaviour; back navigation is handled entirely by
            // BaseViewModel.
            return await base.ExecCmdGoBackBtnClick();
        }

        /// <summary>
        /// 「クレジットカード決済に進む」ボタンコマンド
        /// </summary>
        private async Task<INavigationRequest> ExecCmdBtnCreaditCardPayment()
        {
            // The title, body and two button labels all come from the message table by ID, so the
            // dialog text is changed there rather than here.
            string msgTitle = BusinessManager.GetMessage("MWCL000000097");
            string msg = BusinessManager.GetMessage("MWCL000000001");
            string msgBtn1 = BusinessManager.GetMessage("MWCL000000098");
            string msgBtn2 = BusinessManager.GetMessage("MWCL000000099");

            // ダイアログ「OK」→await ダイアログ結果 == 「True」,
            // それ以外→await ダイアログ結果 == 「False」
            bool rtnVal1 = await Dialog.ShowConfirm(msgTitle, msg, msgBtn2, msgBtn1, DialogType.Normal);

            // The result is true only when the confirming button was chosen; any other choice
            // keeps the user on this screen without touching the session.
            if (rtnVal1)
            {
                //「OK」選択

                // 業務共通管理クラスへのデータ受け渡し
                ItemTransferToBusinessManager1();

                // 「CSCL0303：クレジットカード選択・入力」へ遷移する。
                return await Task.FromResult(this.NavigateTo<Cscl030300ViewModel>());
            }
            else
            {
                //「OK」以外を選択
                // 画面遷移しない
                return await Task.FromResult(NoNavigation);
            }
        }

        /// <summary>
        /// 「Apple Payで購入に進む」ボタンコマンド
        /// </summary>
        private async Task<INavigationRequest> ExecCmdBtnPurchaseWithApplePay(TaskCompletionSource<bool> taskCompletion)
        {
            // 支払い合計作成
            List<PaymentSummaryItem> paymentRequest = ItemTransferToPaymentRequest();

            // Apple Pay支払い情報の設定
            Entity.ApplePayParams.PaymentSummaryItems = paymentRequest;

            // Completing the TaskCompletionSource tells whoever passed it that the payment summary
            // is now set on Entity.ApplePayParams. SetResult throws if the same source was already
            // completed, so each invocation needs a fresh one.
            taskCompletion.SetResult(true);
            // No navigation happens here; moving on to the next screen is left to
            // CmdPaymentDidAuthorize once the payment has been authorized.
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 「購入手続きをキャンセルする」リンクコマンド
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkCancelPurchase()
        {
            // The cancel dialog uses its own title, body and Yes/No labels from the message table.
            string msgTitle = BusinessManager.GetMessage("MWCL000000100");
            string msg = BusinessManager.GetMessage("MWCL000000002");
            string msgBtnYes = BusinessManager.GetMessage("MWCL000000101");
            string msgBtnNo= BusinessManager.GetMessage("MWCL000000102");

            // The labels are passed as No then Yes, matching the argument order used by the
            // credit-card dialog above; true means the user confirmed cancelling.
            bool rtnVal1 = await Dialog.ShowConfirm(msgTitle, msg, msgBtnNo, msgBtnYes, DialogType.Normal);
            // Only a confirmed cancel writes the interruption data into UserInfo and leaves the
            // screen; otherwise the session is left as it was.
            if (rtnVal1)
            {
                // 業務共通管理クラスへのデータの受け渡し
                ItemTransferToUserInfo();

                //CSCL0101へ遷移する
                return await Task.FromResult(this.NavigateTo<Cscl010100ViewModel>());
            }
            else
            {
                // A declined cancel keeps the user on the confirmation screen.
                return await Task.FromResult(NoNavigation);
            }

        }

        /// <summary>
        /// Apple Pay決済認可完了コマンド
        /// </summary>
        private Task<INavigationRequest> ExecCmdPaymentDidAuthorize(string settlementToken)
        {
            // 業務共通管理クラスへのデータの受け渡し
            ItemTransferToBusinessManager2(settlementToken);

            // 「CSCL0303：クレジットカード選択・入力」へ遷移する。
            return Task.FromResult(this.NavigateTo<Cscl030300ViewModel>());
        }

        /// <summary>
        /// キャンセル取り消しコマンド
        /// </summary>
        private INavigationRequest ExecCmdPaymentCanceled()
        {
            // 「Apple Pay」支払い画面がキャンセルされたときにコールされるため、処理なし
            return NoNavigation;
        }

        /// <summary>
        /// 「Apple Pay決済画面のヘルプ」リンクコマンド
        /// </summary>
        private async Task<INavigationRequest> ExecCmdPaymentHelp()
        {
            // The help address is read from the app master info on each press rather than being
            // fixed in code.
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0302ApplePayHelpLink;
            // Opens the page in a new browser window and waits for the call to finish before
            // returning.
            await _platformUtility.OpenBrowser(url, BrowserMode.NewWindow);
            // The screen stays where it is; only the browser is opened.
            return NoNavigation;
        }

        /// <summary>
        /// 手動前面遷移開始
        /// </summary>
        /// <returns>画面初期化結果</returns>        
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            //業務汎用マネージャ クラスの検証処理を呼び出す。
            BusinessManager.ValidateDataClass("Cscl0302", LANDENIA.Models.BusinessCommon.BusinessManager.EventFrontNavigate);

            // アプリ マスタ情報からApple Payリクエスト情報作成
            Entity.ApplePayParams = ItemTransferToCreateApplePayParams();

            // 共通業務セッション要素のインスタンス変数の取得処理
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The same three-way test appears again in OnFrontNavigated. The new-route fetch here
            // must match ItemTransferToView1 there, because that method reads
            // GetCommuterPassInfoOfNewRouteResult from the session, while any other kind pairs the
            // known-route fetch with ItemTransferToView2.
            if (bizSessionInfo.BusinessKbn == BusinessKbn.USE_GUIDE || bizSessionInfo.BusinessKbn == BusinessKbn.NORMAL_NEW ||
                bizSessionInfo.BusinessKbn == BusinessKbn.STUDENT_NEW)
            {
                // GetCommuterPassInfoOfNewRoute APIで定期券情報を取得する
                await _cscl030200Service.GetCommuterPassInfoOfNewRouteAsync();
            }
            else
            {
                //（上記の条件外のとき）
                //GetCommuterPassInfoOfKnownRoute APIで定期券情報を取得する
                await _cscl030200Service.GetCommuterPassInfoOfKnownRouteAsync();
            }
            // Initialization always reports success here; a fetch that throws leaves this method
            // through the exception instead.
            return await Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 手動前面遷移
        /// </summary>
        /// <returns>遷移リクエスト</returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // 共通業務セッション要素のViewIDの履歴処理
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0302");

            // 共通業務セッション要素のインスタンス変数の取得処理
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The screen is built on a deep copy and only assigned back at the end. Fields the
            // transfer methods set only under some conditions (the face image, the card brand, the
            // card number, the expiry text) keep the values the copy inherited from the current
            // Entity, including ApplePayParams set during initialization.
            var tmpEntity = CopyUtility.DeepCopy(Entity);
            // For example, BusinessKbn STUDENT_NEW takes the new-route branch and reads
            // CardList[0], while any kind outside the three listed takes the known-route branch.
            if (bizSessionInfo.BusinessKbn == BusinessKbn.USE_GUIDE || bizSessionInfo.BusinessKbn == BusinessKbn.NORMAL_NEW ||
                bizSessionInfo.BusinessKbn == BusinessKbn.STUDENT_NEW)
            {
                // GetCommuterPassInfoOfNewRouteで取得した定期券情報
                ItemTransferToView1(tmpEntity);
            }
            else
            {
                // GetCommuterPassInfoOfKnownRouteで取得した定期券情報
                ItemTransferToView2(tmpEntity);
            }

            // 「定期券購入確認」画面自身の戻るアイコン表示
            // 上記と同じ業務区分のときは戻るアイコン表示なし、それ以外は表示する
            if (bizSessionInfo.BusinessKbn == BusinessKbn.USE_GUIDE || bizSessionInfo.BusinessKbn == BusinessKbn.NORMAL_NEW ||
                bizSessionInfo.BusinessKbn == BusinessKbn.STUDENT_NEW)
            {
                // The three entry kinds that use the new-route data get no back icon on this
                // screen.
                IsShowBackButton = false;
            }
            else
            {
                // Every other business kind, which uses the known-route data, shows the back icon.
                IsShowBackButton = true;
            }

            // 初期値の制御処理
            UpdateViewToView(tmpEntity);

            // VeiwModelのEntityに格納する
            Entity = tmpEntity;

            // Forward navigation finishes on this screen and requests no further navigation.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 手動後面遷移開始
        /// </summary>
        /// <returns>遷移リクエスト</returns>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Returning to this screen needs no data to be fetched again, so initialization simply
            // succeeds.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 手動後面遷移
        /// </summary>
        /// <returns>遷移リクエスト</returns>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // 共通業務セッション要素のViewIDの履歴処理
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0302");

            // Only the view-id history is recorded; the entity keeps whatever it held when the
            // user left the screen.
            return Task.FromResult(NoNavigation);
        }

        #region プライベート関数

        /// <summary>
        /// UI情報仕訳処理（[UC1401]IC定期券新規発行（紹介））
        /// </summary>
        /// <param name="cscl030200Entity">画面情報</param>
        private void ItemTransferToView1(Cscl030200Entity cscl030200Entity)
        {
            // 共通業務セッション要素のインスタンス変数の取得処理
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // web APIから取得した定期券情報
            var commuterPassInfoOfNewRouteResult = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassInfoOfNewRouteResult>();

            // ユーザ情報の取得
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // アプリ情報の取得
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            // 定期券情報
            cscl030200Entity.BusinessKbn = bizSessionInfo.BusinessKbn;
            // Only the first entry of CardList is read, so the new-route result must hold at least
            // one card; every ticket-face field below comes from that same entry.
            cscl030200Entity.PassType = commuterPassInfoOfNewRouteResult.CardList[0].CommuterPassInfo.TicketFace.PassType;
            // The first section of the route goes into the section-1 texts; whether section 2 is
            // shown is decided later by PassType in UpdateViewToView.
            cscl030200Entity.DepartureStation1Text = commuterPassInfoOfNewRouteResult.CardList[0].CommuterPassInfo.TicketFace.DepartureStationName1;
            cscl030200Entity.ArrivalStation1Text = commuterPassInfoOfNewRouteResult.CardList[0].CommuterPassInfo.TicketFace.ArrivalStationName1;
            cscl030200Entity.DepartureStation2Text = commuterPassInfoOfNewRouteResult.CardList[0].CommuterPassInfo.TicketFace.DepartureStationName2;
            cscl030200Entity.ArrivalStation2Text = commuterPassInfoOfNewRouteResult.CardList[0].CommuterPassInfo.TicketFace.ArrivalStationName2;

            // 有効期間の編集処理
            BusinessManager.EditValidPeriod(commuterPassInfoOfNewRouteResult.CardList[0].CommuterPassInfo.TicketFace.StartDate, commuterPassInfoOfNewRouteResult.CardList[0].CommuterPassInfo.TicketFace.EndDate, null,
                                            out var expirationDate1Text, out var expirationDate2Text, out var expirationDate4Text);

            // EditValidPeriod turns the ticket's start and end dates into three display texts, and
            // all three are copied as returned.
            cscl030200Entity.ExpirationDate1Text = expirationDate1Text;
            cscl030200Entity.ExpirationDate2Text = expirationDate2Text;
            cscl030200Entity.ExpirationDate4Text = expirationDate4Text;
            // The fare shown here also becomes the amount of both Apple Pay summary lines when the
            // Apple Pay button is pressed.
            cscl030200Entity.PurchaseAmount = commuterPassInfoOfNewRouteResult.CardList[0].CommuterPassInfo.TicketFace.Fare;
            // An empty or null summary hides both the via label and the via text in
            // UpdateViewToView.
            cscl030200Entity.ViaText = commuterPassInfoOfNewRouteResult.CardList[0].CommuterPassInfo.TicketFace.RoutedStationSummaryDisplay;
            // Plain commuter and plain student passes use the single-route face image. For
            // example, TWO_ZONE_STUDENT_RAILWAY_PASS falls through to the next branch, and a
            // PassType in neither list leaves the face image unchanged.
            if (cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.COMMUTER_RAILWAY_PASS
                || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_RAILWAY_PASS)
            {
                // Single-route image, used for the two one-section pass types.
                cscl030200Entity.LandeniaFaceImageType = TicketImageType.BUY_COMMUTERPASS_USAGE;
            }
            else if (cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
                || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // The two-section image covers both two-zone types and also
                // STUDENT_COMMUTER_RAILWAY_PASS, matching the cases that show section 2.
                cscl030200Entity.LandeniaFaceImageType = TicketImageType.BUY_TWO_ZONES_COMMUTERPASS_USAGE;
            }
            // Drives ContinuationImageIsVisiable in UpdateViewToView, where only a value of true
            // shows the continuation image.
            cscl030200Entity.ContinuedPassFlag = commuterPassInfoOfNewRouteResult.CardList[0].CommuterPassInfo.TicketFace.ContinuedPassFlag;

            // クレジットカードの有効期限状態CreditCardValidTypeの取得処理
            cscl030200Entity.CreditCardValidType =(userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard!=null)? 
                BusinessManager.ValidateCreditCardExpireDate(userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardPeriod): 
                AvailableCreditCardCode.INVALID_CREDIT_CARD;
            //クレジットカードが有効の場合
            if (cscl030200Entity.CreditCardValidType == AvailableCreditCardCode.VALID_CREDIT_CARD_A ||
                cscl030200Entity.CreditCardValidType == AvailableCreditCardCode.VALID_CREDIT_CARD_B)
            {
                // Brand image and card number are filled for both valid codes, A and B; for any
                // other code they are left as they were on the copy.
                cscl030200Entity.CreditCardBrandImage = BusinessManager.GetCreditCardImageName(userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardType, "_Type1");
                // The card number is copied as stored in the session, without any formatting here.
                cscl030200Entity.CreditCardNumber = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardNumber;
            }
            //有効期限の場合
            if (cscl030200Entity.CreditCardValidType == AvailableCreditCardCode.VALID_CREDIT_CARD_A)
            {
                // Only code A formats the card period as year and month and builds a guidance
                // message from it, and only code A shows that guidance in UpdateViewToView.
                cscl030200Entity.CreditCardExpireDate = BusinessManager.GetDateString(userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardPeriod, false, "yyyy年M月");
                // The formatted expiry text is inserted into the guidance message, so it must be
                // set before this line.
                cscl030200Entity.Guidance4Text = BusinessManager.GetMessage("MICL000000226", cscl030200Entity.CreditCardExpireDate);
            }

            // 端末情報取得
            cscl030200Entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;
        }

        /// <summary>
        /// UI情報仕訳処理（[UC1402]IC定期券新規発行（手入力））
        /// </summary>
        /// <param name="cscl030200Entity">画面情報</param>
        private void ItemTransferToView2(Cscl030200Entity cscl030200Entity)
        {
            // 共通業務セッション要素のインスタンス変数の取得処理
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // web APIから取得した定期券情報
            var commuterPassInfoOfKnownRouteResult = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassInfoOfKnownRouteResult>();

            // ユーザ情報の取得
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // アプリ情報の取得
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            // 定期券情報
            cscl030200Entity.BusinessKbn = bizSessionInfo.BusinessKbn;
            // Unlike the new-route result, CardList here is a single object rather than a list, so
            // no index is taken; the rest of the method mirrors ItemTransferToView1 field for
            // field.
            cscl030200Entity.PassType = commuterPassInfoOfKnownRouteResult.CardList.CommuterPassInfo.TicketFace.PassType;
            // Section-1 departure and arrival names come straight from the ticket face.
            cscl030200Entity.DepartureStation1Text = commuterPassInfoOfKnownRouteResult.CardList.CommuterPassInfo.TicketFace.DepartureStationName1;
            cscl030200Entity.ArrivalStation1Text = commuterPassInfoOfKnownRouteResult.CardList.CommuterPassInfo.TicketFace.ArrivalStationName1;
            // Section-2 names are copied whatever the pass type; UpdateViewToView decides whether
            // they are shown.
            cscl030200Entity.DepartureStation2Text = commuterPassInfoOfKnownRouteResult.CardList.CommuterPassInfo.TicketFace.DepartureStationName2;
            cscl030200Entity.ArrivalStation2Text = commuterPassInfoOfKnownRouteResult.CardList.CommuterPassInfo.TicketFace.ArrivalStationName2;
            // 有効期間の編集処理
            BusinessManager.EditValidPeriod(commuterPassInfoOfKnownRouteResult.CardList.CommuterPassInfo.TicketFace.StartDate, commuterPassInfoOfKnownRouteResult.CardList.CommuterPassInfo.TicketFace.EndDate, null,
                                            out var expirationDate1Text, out var expirationDate2Text, out var expirationDate4Text);

            // The three validity texts come from EditValidPeriod with the same arguments as in the
            // new-route case.
            cscl030200Entity.ExpirationDate1Text = expirationDate1Text;
            cscl030200Entity.ExpirationDate2Text = expirationDate2Text;
            cscl030200Entity.ExpirationDate4Text = expirationDate4Text;
            // This fare is the amount used for the Apple Pay summary lines.
            cscl030200Entity.PurchaseAmount = commuterPassInfoOfKnownRouteResult.CardList.CommuterPassInfo.TicketFace.Fare;
            // An empty or null value hides the via row later on.
            cscl030200Entity.ViaText = commuterPassInfoOfKnownRouteResult.CardList.CommuterPassInfo.TicketFace.RoutedStationSummaryDisplay;
            // For example, COMMUTER_RAILWAY_PASS gets the single-route image, while
            // STUDENT_COMMUTER_RAILWAY_PASS gets the two-section image.
            if (cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.COMMUTER_RAILWAY_PASS
                || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_RAILWAY_PASS)
            {
                // Single-route image for the plain commuter and student types.
                cscl030200Entity.LandeniaFaceImageType = TicketImageType.BUY_COMMUTERPASS_USAGE;
            }
            else if (cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
                || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // Two-section image for the two-zone types and the commuter-and-student type.
                cscl030200Entity.LandeniaFaceImageType = TicketImageType.BUY_TWO_ZONES_COMMUTERPASS_USAGE;
            }
            // The flag is used only by the continuation-image check in UpdateViewToView.
            cscl030200Entity.ContinuedPassFlag = commuterPassInfoOfKnownRouteResult.CardList.CommuterPassInfo.TicketFace.ContinuedPassFlag;

            // クレジットカードの有効期限状態CreditCardValidTypeの取得処理              
            cscl030200Entity.CreditCardValidType= (userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard != null) ?
                 BusinessManager.ValidateCreditCardExpireDate(userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardPeriod) :
                 AvailableCreditCardCode.INVALID_CREDIT_CARD;
            //クレジットカードが有効の場合
            if (cscl030200Entity.CreditCardValidType == AvailableCreditCardCode.VALID_CREDIT_CARD_A ||
                cscl030200Entity.CreditCardValidType == AvailableCreditCardCode.VALID_CREDIT_CARD_B)
            {
                // Reached only for the valid codes A or B, so CreditCard is non-null here: a null
                // card yields INVALID_CREDIT_CARD above.
                cscl030200Entity.CreditCardBrandImage = BusinessManager.GetCreditCardImageName(userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardType, "_Type1");
                // Card number shown next to the brand image when the card row is visible.
                cscl030200Entity.CreditCardNumber = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardNumber;
            }
            //有効期限の場合
            if (cscl030200Entity.CreditCardValidType == AvailableCreditCardCode.VALID_CREDIT_CARD_A)
            {
                // Year-and-month expiry text, produced for code A only.
                cscl030200Entity.CreditCardExpireDate = BusinessManager.GetDateString(userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardPeriod, false, "yyyy年M月");
                // Guidance4Text is shown only for code A, matching the visibility rule in
                // UpdateViewToView.
                cscl030200Entity.Guidance4Text = BusinessManager.GetMessage("MICL000000226", cscl030200Entity.CreditCardExpireDate);
            }
            // 端末情報取得
            cscl030200Entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;
        }

        /// <summary>
        /// データ引き渡し処理（業務共通管理クラスへのデータの受け渡し　1）
        /// </summary>
        private void ItemTransferToBusinessManager1()
        {
            // セッション情報．共通業務セッション要素．決済情報．決済方法SettlementMode：クレジットカード
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Credit and Apple Pay share this SettlementInfo, so choosing credit card sets the
            // mode here.
            bizSessionInfo.SettlementInfo.SettlementMode = SettlementInfoInnerClass.SettlementModeCredit;
            // The token is cleared so that one left by an earlier Apple Pay authorization is not
            // carried into a credit-card payment.
            bizSessionInfo.SettlementInfo.SettlementToken = null;
        }

        /// <summary>
        /// データ引き渡し処理（引き渡し情報作成）
        /// </summary>
        /// <returns>Apple Pay支払い実行に渡すリクエスト情報</returns>
        private List<PaymentSummaryItem> ItemTransferToPaymentRequest()
        {
            // Two summary lines, each labelled from the message table and each carrying
            // Entity.PurchaseAmount; with a fare of 12000, both lines show 12000.
            return new List<PaymentSummaryItem>
            {
                new PaymentSummaryItem(BusinessManager.GetMessage("MWCL000000038"), Entity.PurchaseAmount),
                new PaymentSummaryItem(BusinessManager.GetMessage("MWCL000000039"), Entity.PurchaseAmount)
            };
        }

        /// <summary>
        /// データ引き渡し処理（業務共通管理クラスへのデータの受け渡し　2）
        /// </summary>
        /// <param name="settlementToken">決済トークン</param>
        private void ItemTransferToBusinessManager2(string settlementToken)
        {
            // セッション情報．共通業務セッション要素．決済情報．決済方法SettlementMode：Apple Pay
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Marks the payment as Apple Pay before moving to the next screen, so the following
            // step reads this mode together with the token below.
            bizSessionInfo.SettlementInfo.SettlementMode = SettlementInfoInnerClass.SettlementModeApplePay;
            // The token received from the authorization is stored exactly as passed in.
            bizSessionInfo.SettlementInfo.SettlementToken = settlementToken;
        }

        /// <summary>
        /// データの引き渡し処理（UC0015：IC定期券発行の中断処理）
        /// </summary>
        private void ItemTransferToUserInfo()
        {
            // Records in UserInfo that the issue flow was interrupted from this screen, before
            // returning to Cscl010100ViewModel.
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            // The interruption code tells later processing why the flow ended.
            userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.INTERRUPTED_CPISSUE;
            // The screen id records where the interruption happened.
            userInfo.LandeniaListInfo.ViewId = "CSCL0302";
            // Any earlier result message is cleared so that it is not shown with this
            // interruption.
            userInfo.LandeniaListInfo.ResultMessage = null;
        }

        /// <summary>
        /// Apple Payリクエスト作成処理
        /// </summary>
        /// <returns>ローカルにあるapplepay情報</returns>
        private ApplePayParamsEntity ItemTransferToCreateApplePayParams()
        {
            // The third argument is true only when TestMode and UsePaymentData are both true; for
            // example, TestMode true with UsePaymentData false gives false. TestInfo.PaymentData
            // is passed in every case, and the button type is always BUY.
            return new ApplePayParamsEntity(BusinessManager.AppMasterInfo.PaymentSheetInfo.MerchantIdentifier,
                                            ApplePayParamsEntity.PaymentButtonType.BUY,
                                            BusinessManager.AppMasterInfo.TestMode && BusinessManager.AppMasterInfo.TestInfo.UsePaymentData,
                                            BusinessManager.AppMasterInfo.TestInfo.PaymentData);
        }

        /// <summary>
        /// 初期値の制御処理
        /// </summary>
        /// <param name="cscl030200Entity">画面情報</param>
        private void UpdateViewToView(Cscl030200Entity cscl030200Entity)
        {
            //定期期間延長有無制御処理
            if (cscl030200Entity.ContinuedPassFlag == true)
            {
                //▼「定期期間延長有無制御処理-2-2」定期期間が延長される場合は表示
                cscl030200Entity.ContinuationImageIsVisiable = true;
            }
            else
            {
                //▼「定期期間延長有無制御処理-2-1」定期期間が延長されない場合は非表示
                cscl030200Entity.ContinuationImageIsVisiable = false;
            }

            //定期種別制御（通勤定期券表示制御処理)
            if (cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.COMMUTER_RAILWAY_PASS
                 || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
                 || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                //（条件：定期種別が通勤、二区通勤、通勤・通学のとき）
                //▼「通勤定期券表示制御処理-1-2」「通勤定期券」を表示にする
                cscl030200Entity.CommuterPassLabelIsVisiable = true;
            }
            else
            {
                //（上記の条件外のとき）
                //▼「通勤定期券表示制御処理-1-1」「通勤定期券」を非表示にする
                cscl030200Entity.CommuterPassLabelIsVisiable = false;
            }

            //定期種別制御処理(通学用定期券表示制御処理)
            if (cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_RAILWAY_PASS
                 || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS)
            {
                // （条件：定期種別が通学、二区通学のとき）
                //▼「通学用定期券表示制御処理-2-2」「通学用定期券」を表示にする
                cscl030200Entity.SchoolCommuterPassLabelIsVisiable = true;
            }
            else
            {
                //（上記の条件外のとき）
                //▼「通学用定期券表示制御処理-2-1」「通学用定期券」を非表示にする
                cscl030200Entity.SchoolCommuterPassLabelIsVisiable = false;
            }

            //定期種別制御処理(通学定期券イメージ制御処理)
            if (cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_RAILWAY_PASS
                 || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                 || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // （条件：定期種別が通学、二区通学、通勤・通学のとき）
                //▼「通学定期券イメージ制御処理-2-2」通学定期券イメージを表示にする
                cscl030200Entity.SchoolCommuterPassImageIsVisiable = true;
            }
            else
            {
                //（上記の条件外のとき）
                //▼「通学定期券イメージ制御処理-2-1」通学定期券イメージを非表示にする
                cscl030200Entity.SchoolCommuterPassImageIsVisiable = false;
            }

            //定期種別制御処理(経路表示制御処理2)
            if (cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
                 || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                 || cscl030200Entity.PassType == CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // （条件：定期種別が二区通勤、二区通学、通勤・通学のとき）
                //2区間分の経路情報を表示する
                //▼「経路表示制御処理-2-2」2区間目を表示にする
                cscl030200Entity.Section2IsVisiable = true;
            }
            else
            {
                //（上記の条件外のとき）
                //▼「経路表示制御処理-2-1」2区間目を非表示にする
                cscl030200Entity.Section2IsVisiable = false;
            }

            //経由駅情報制御処理(経由ラベル表示制御処理)
            if (string.IsNullOrEmpty(cscl030200Entity.ViaText))
            {
                //（条件：経由駅情報が存在しないとき）
                //▼「経由ラベル表示制御処理-1-1」「LblVia」を「非表示」にする
                cscl030200Entity.ViaLableIsVisiable = false;

                //▼「経由ラベル表示制御処理-1-2」「ViaText」を「非表示」にする
                cscl030200Entity.ViaTextIsVisiable = false;
            }
            else
            {
                //（条件：経由駅情報が存在するとき）
                //▼「経由ラベル表示制御処理-2-2」「LblVia」を「表示」にする
                cscl030200Entity.ViaLableIsVisiable = true;

                //▼「経由ラベル表示制御処理-2-2」「ViaText」を「表示」にする
                cscl030200Entity.ViaTextIsVisiable = true;
            }

            //画面項目内容制御処理(動的部品の内容を決定する)
            cscl030200Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000003");
            // Guidance 1 and 5 are always set from fixed message IDs, whatever the pass or card
            // state.
            cscl030200Entity.Guidance5Text = BusinessManager.GetMessage("MICL000000327");

            //▼「定期券購入制御処理-1」クレジットカードが有効の場合に表示
            if (cscl030200Entity.CreditCardValidType == AvailableCreditCardCode.VALID_CREDIT_CARD_B ||
                cscl030200Entity.CreditCardValidType == AvailableCreditCardCode.VALID_CREDIT_CARD_A)
            {
                //（条件：CreditCardValidTypeを参照し、「2」もしくは「3」であるとき）
                //▼「定期券購入制御処理-2」使用カード-入力カード表示ボタンを表示にする
                cscl030200Entity.PaymentCreditCardIsVisiable = true;
            }
            else
            {
                //（上記条件外のとき）
                //▼「定期券購入制御処理-3」使用カード-入力カード表示ボタンを非表示にする
                cscl030200Entity.PaymentCreditCardIsVisiable = false;
            }

            // ▼「定期券購入制御処理-4」iOS端末でクレジットカードが未登録・利用不可の場合に表示
            if (cscl030200Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs &&
                (cscl030200Entity.CreditCardValidType == AvailableCreditCardCode.INVALID_CREDIT_CARD ||
                cscl030200Entity.CreditCardValidType == AvailableCreditCardCode.NOT_SUPPORT_CRSTOF))
            {
                // Shown only on iOS when the card is either invalid or NOT_SUPPORT_CRSTOF. For
                // example, an iOS device with a valid code B card hides this, and any other OS
                // hides it whatever the card state.
                cscl030200Entity.UnregisteredCreditCardIsVisiable = true;
            }
            else
            {
                // Hidden for every non-iOS terminal and for either valid card code.
                cscl030200Entity.UnregisteredCreditCardIsVisiable = false;
            }

            // ▼「定期券購入制御処理-6」有効期限の案内を表示
            if (cscl030200Entity.CreditCardValidType == AvailableCreditCardCode.VALID_CREDIT_CARD_A)
            {
                // Only code A gets the expiry guidance, whose text was built in the transfer
                // method.
                cscl030200Entity.Guidance4IsVisiable = true;
            }
            else
            {
                // Code B and every invalid code hide the expiry guidance, even though a
                // Guidance4Text inherited from the copy may still be present.
                cscl030200Entity.Guidance4IsVisiable = false;
            }
        }

        #endregion
    }
}
