/*
 * View model for the final confirmation screen of a commuter pass refund: it fills a bound entity
 * from session data, decides which parts of the screen are shown, and handles the refund, cancel
 * and link commands. On front navigation, OnFrontNavigatingInitialize may first forward to
 * Cscl011200ViewModel when the previous screen was "CSCL0132" and the service reports a
 * transfer-account refund. OnFrontNavigated then fills a deep copy of Entity, first through
 * ItemTransferToView and then through UpdateViewToView, and assigns the copy back. The refund and
 * cancel commands write list-display info into the user session and then navigate to
 * Cscl010100ViewModel.
 */
using System.Windows.Input;
using LANDENIA.Models;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;
using LANDENIA.Models.DataModel;
using LANDENIA.UICommon.Dialog;
using LANDENIA.Models.BusinessCommon;
using System;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.UICommon.Navigation;

namespace LANDENIA.ViewModels.Cscl01
{

    /// <summary>
    /// 定期券払いもどし内容最終確認画面のViewModelクラス
    /// </summary>
    [ScreenInfo("Cscl012800", "定期券払いもどし内容最終確認")]
    public class Cscl012800ViewModel : BaseViewModel
    {
        #region コンストラクタ・フィールド

        /// <summary>
        /// 画面表示データ
        /// </summary>
        public Cscl012800Entity Entity
        {
            // Backing field _entity starts as a new instance, so the getter does not return null
            // before the first navigation.
            get => _entity;
            // Goes through SetProperty so that bindings are notified when OnFrontNavigated
            // replaces the whole entity.
            set => SetProperty(ref _entity, value);
        }
        #endregion

        #region Service
        /// <summary>
        /// 定期券払いもどし内容最終確認画面Serviceクラス
        /// </summary>
        private readonly Cscl012800Service _cscl012800Service;

        /// <summary>
        /// Used only by the two refund-calculation link commands, to open their URLs.
        /// </summary>
        private readonly IPlatformUtility _platformUtility;
        #endregion

        #region プロパティ
        /// <summary>
        /// 全角スペース
        /// </summary>
        private const string SPACE = "　";

        /// <summary>
        /// 画面表示データのプロパティ
        /// </summary>
        private Cscl012800Entity _entity = new Cscl012800Entity();

        /// <summary>
        /// 払いもどし計算をチェックする（Android）リンクボタン押下時のコマンドバインド
        /// </summary>
        public ICommand CmdLinkRefundCalculationAndroid { get; }

        /// <summary>
        /// 払いもどし計算をチェックする（ios）リンクボタン押下時のコマンドバインド
        /// </summary>
        public ICommand CmdLinkRefundCalculationIos { get; }

        /// <summary>
        /// 払いもどしを手続きするボタン押下時のコマンドバインド
        /// </summary>
        public ICommand CmdBtnRefundProcedure { get; }

        /// <summary>
        /// 銀行口座・カード情報をもどし先にするリンクボタン押下時のコマンドバインド
        /// </summary>
        public ICommand CmdBtnChangeRefundAccountInfo { get; }

        /// <summary>
        /// このもどしを取りやめるリンクボタン押下時のコマンドバインド
        /// </summary>
        public ICommand CmdLinkCancelRefund { get; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cscl012800Service">定期券払いもどし内容最終確認画面Serviceクラス</param>
        public Cscl012800ViewModel(Cscl012800Service cscl012800Service , IPlatformUtility platformUtility)
        {
            // Both dependencies come in through the constructor, and the commands below only use
            // them after construction.
            _cscl012800Service = cscl012800Service;
            _platformUtility = platformUtility;
            //コンストラクタでバインドコマンドを設定
            CmdLinkRefundCalculationAndroid = CreateCommand(nameof(CmdLinkRefundCalculationAndroid), ExecCmdLinkRefundCalculationAndroid);
            // Each command is registered under its own property name through nameof, so renaming a
            // property keeps the name passed to CreateCommand in step.
            CmdLinkRefundCalculationIos = CreateCommand(nameof(CmdLinkRefundCalculationIos), ExecCmdLinkRefundCalculationIos);
            // Only this command asks for the long-process indicator, because it awaits a gate
            // check and the refund service call before it navigates.
            CmdBtnRefundProcedure = CreateCommand(nameof(CmdBtnRefundProcedure), ExecCmdBtnRefundProcedure, IFwDialog.IndicatorVisual.LongProcessAnimation);
            CmdBtnChangeRefundAccountInfo = CreateCommand(nameof(CmdBtnChangeRefundAccountInfo), ExecCmdBtnChangeRefundAccountInfo);
            // The cancel command does nothing until the user confirms in a dialog.
            CmdLinkCancelRefund = CreateCommand(nameof(CmdLinkCancelRefund), ExecCmdLinkCancelRefund);
        }
        #endregion

        /// <summary>
        /// 戻るボタン押下時の処理
        /// </summary>
        /// <returns>移動先画面</returns>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // Adds no behaviour of its own, so the back button acts exactly as the base class
            // does.
            return base.ExecCmdGoBackBtnClick();
        }

        /// <summary>
        /// 払いもどし計算をチェックする（Android）リンクボタン押下時のコマンドバインド実行処理
        /// </summary>
        /// <returns>移動先画面（なし）</returns>
        private async Task<INavigationRequest> ExecCmdLinkRefundCalculationAndroid()
        {
            // The Android and iOS link commands differ only in which BrowseUrls entry from the app
            // master info they open.
            string browseLocation = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0128RefundCalculationForAndroid;
            // Opens the URL with BrowserMode.RealBrowser and waits for the call to finish before
            // returning.
            await _platformUtility.OpenBrowser(browseLocation, BrowserMode.RealBrowser);
            // Returns NoNavigation, so the user stays on this screen after the browser opens.
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 払いもどし計算をチェックする（ios）リンクボタン押下時のコマンドバインド実行処理
        /// </summary>
        /// <returns>移動先画面（なし）</returns>
        private async Task<INavigationRequest> ExecCmdLinkRefundCalculationIos()
        {
            string browseLocation = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0128RefundCalculationForIos;
            // Same flow as the Android link, using the iOS URL.
            await _platformUtility.OpenBrowser(browseLocation, BrowserMode.RealBrowser);
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 払いもどしを手続きするボタン押下時のコマンドバインド実行処理
        /// </summary>
        /// <returns>移動先画面（定期券一覧画面）</returns>
        private async Task<INavigationRequest> ExecCmdBtnRefundProcedure()
        {
            // 改札内チェック
            await BusinessManager.CheckInsideGate();
            // Runs only after the gate check completes. If either awaited call throws, the session
            // update and navigation below are skipped.
            await _cscl012800Service.RefundCommuterPassFareAsync();

            // Records the in-progress refund result in the user session before leaving the screen.
            ItemTransferToUserInfo1();

            // After a successful refund, goes forward to the pass list screen, not back.
            return await Task.FromResult(NavigateTo<Cscl010100ViewModel>());
        }

        /// <summary>
        /// 銀行口座・カード情報をもどし先にするリンクボタン押下時のコマンドバインド実行処理
        /// </summary>
        /// <returns>移動先画面（前画面）</returns>
        private INavigationRequest ExecCmdBtnChangeRefundAccountInfo()
        {
            // Changing the refund account means returning to the previous screen rather than
            // opening a new one.
            return GoBack();
        }

        /// <summary>
        /// このもどしを取りやめるリンクボタン押下時のコマンドバインド実行処理
        /// </summary>
        /// <returns>移動先画面（定期券一覧画面）</returns>
        private async Task<INavigationRequest> ExecCmdLinkCancelRefund()
        {
            // 「この払いもどしを取りやめます。よろしいですか？
            //  「はい」または「いいえ」をおタッチください。」を表示する
            // 「はい」押下で遷移
            // 「いいえ」押下でダイアログが閉じる
            string title = BusinessManager.GetMessage("MWCL000000094");
            // The text for the dialog's right button, which ShowConfirm takes as its second
            // argument.
            string btnRight = BusinessManager.GetMessage("MWCL000000018");
            // The text for the left button, passed last to ShowConfirm after the message body.
            string btnLeft = BusinessManager.GetMessage("MWCL000000095");
            string message = BusinessManager.GetMessage("MWCL000000096");

            // 「この払いもどしを取りやめます。よろしいですか？」ダイアログ表示
            if (await Dialog.ShowConfirm(title, btnRight, message, btnLeft))
            {
                // Runs only when ShowConfirm returns true. It clears the list result code and
                // message so that no refund result is carried to the list screen.
                ItemTransferToUserInfo2();

                return await Task.FromResult(NavigateTo<Cscl010100ViewModel>());
            }

            // When ShowConfirm returns false, the dialog closes and the screen stays as it is.
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 定期券払いもどし内容最終確認画面 前面初期処理
        /// </summary>
        /// <returns>画面初期化結果</returns>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // 事前チェック
            BusinessManager.ValidateDataClass("Cscl0128", BusinessManager.EventFrontNavigate);

            // 直前画面参照
            var previousViewId = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.LastOrDefault();
            // 直前画面が「定期券払いもどし計算結果画面」の場合
            if (previousViewId == "CSCL0132")
            {
                // Reached only when the last history entry is "CSCL0132". LastOrDefault gives null
                // on an empty history, and null never matches. This method runs before
                // OnFrontNavigated appends "CSCL0128", so the last entry is still the previous
                // screen.
                var Cscl0132Response = await _cscl012800Service.GetCommuterPassInfoOfKnownRouteAsync();
                // Only true sends the user on to Cscl011200ViewModel instead of showing this
                // screen; any other flag value lets initialization succeed. ItemTransferToView
                // later reads the refund data from the session, not from this local response.
                if (Cscl0132Response.CardList.RefundInfo.Pass.TransferAccountFlg == true)
                {
                    // 銀行口座・カードを変更する場合
                    return NavigationInitilizeResult.Forward(NavigateTo<Cscl011200ViewModel>());
                }
                // 銀行口座・カードを変更しない場合
                return await Task.FromResult(NavigationInitilizeResult.Succeed);
            }

            // For any other previous screen, initialization succeeds without calling the service.
            return await Task.FromResult(NavigationInitilizeResult.Succeed);
        }
        /// <summary>
        /// 定期券払いもどし内容最終確認画面 前面表示後の処理
        /// </summary>
        /// <returns>移動先画面（なし）</returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // 遷移画面を当画面に設定
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0128");

            // 画面データを取得
            Cscl012800Entity cscl012800Entity = CopyUtility.DeepCopy(Entity);

            // Must run before UpdateViewToView, because every visibility decision there reads
            // fields that ItemTransferToView sets, such as PassType, TerminalOs, ViaText,
            // RefundAmount and TransferAccountFlg.
            ItemTransferToView(cscl012800Entity);
            // The header back button follows BackButtonVisiableFlg, which ItemTransferToView sets
            // to true only for a transfer-account refund.
            if (cscl012800Entity.BackButtonVisiableFlg == false)
            {
                IsShowBackButton = false;
            }
            else
            {
                IsShowBackButton = true;
            }

            // Turns PassType into label flags. For example, STUDENT_COMMUTER_RAILWAY_PASS shows
            // the commuter label, the student image and section 2, and hides the student label.
            // TWO_ZONE_STUDENT_RAILWAY_PASS shows the student label, the student image and section
            // 2, and hides the commuter label. COMMUTER_RAILWAY_PASS shows only the commuter
            // label.
            UpdateViewToView(cscl012800Entity);


            // The filled copy replaces the bound entity in one assignment, so the view receives
            // every field at once and not one change at a time.
            Entity = cscl012800Entity;
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 定期券払いもどし内容最終確認画面 後面初期処理
        /// </summary>
        /// <returns></returns>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Back navigation does no initialization work and always succeeds.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 定期券払いもどし内容最終確認画面 戻る画面後の起動処理
        /// </summary>
        /// <returns></returns>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // 遷移画面を当画面に設定
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0128");
            // Like front navigation, this appends "CSCL0128", so the last history entry is this
            // screen whichever way it was entered. Repeated visits add repeated entries.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 画面(Entity)に値を設定する
        /// </summary>
        /// <param name="cscl012800Entity">画面（Entity）</param>
        private void ItemTransferToView(Cscl012800Entity cscl012800Entity)
        {
            // Model層へのアクセス
            BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // Every field below is read from this session object through CardList, RefundInfo and
            // Pass. A null at any step of that chain throws a NullReferenceException.
            GetCommuterPassInfoOfKnownRouteResult commuterPassInfoResult = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassInfoOfKnownRouteResult>();

            // The back button is visible only for a transfer-account refund. Any flag value other
            // than true hides it.
            if (commuterPassInfoResult.CardList.RefundInfo.Pass.TransferAccountFlg == true)
            {
                cscl012800Entity.BackButtonVisiableFlg = true;
            }
            else
            {
                cscl012800Entity.BackButtonVisiableFlg = false;
            }

            // 1枚目のきっぷの種類
            cscl012800Entity.PassType = commuterPassInfoResult.CardList.CommuterPassInfo.TicketFace.PassType;

            // 画面発駅１テキスト
            cscl012800Entity.DepartureStation1Text = commuterPassInfoResult.CardList.CommuterPassInfo.TicketFace.DepartureStationName1;

            // 画面着駅１テキスト
            cscl012800Entity.ArrivalStation1Text = commuterPassInfoResult.CardList.CommuterPassInfo.TicketFace.ArrivalStationName1;

            // 画面発駅２テキスト
            cscl012800Entity.DepartureStation2Text = commuterPassInfoResult.CardList.CommuterPassInfo.TicketFace.DepartureStationName2;

            // 画面着駅２テキスト
            cscl012800Entity.ArrivalStation2Text = commuterPassInfoResult.CardList.CommuterPassInfo.TicketFace.ArrivalStationName2;

            // 画面有効開始日
            // 画面有効終了日
            // 画面有効月数
            BusinessManager.EditValidPeriod(commuterPassInfoResult.CardList.CommuterPassInfo.TicketFace.StartDate, commuterPassInfoResult.CardList.CommuterPassInfo.TicketFace.EndDate, null, out string validStartDayText, out string validEndDayText, out string validityMonthText);

            // EditValidPeriod, called with null as its third argument, gives start, end and
            // month-count texts. These go to ExpirationDate1Text, ExpirationDate2Text and
            // ExpirationDate4Text in that order.
            cscl012800Entity.ExpirationDate1Text = validStartDayText;
            cscl012800Entity.ExpirationDate2Text = validEndDayText;
            cscl012800Entity.ExpirationDate4Text = validityMonthText;

            // Picks the face image. COMMUTER_RAILWAY_PASS or STUDENT_RAILWAY_PASS gives TYPE_D.
            // The two two-zone types or STUDENT_COMMUTER_RAILWAY_PASS give TYPE_E. Any other pass
            // type leaves the image type as it was in the copied entity.
            if (cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.COMMUTER_RAILWAY_PASS
                || cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.STUDENT_RAILWAY_PASS)
            {
                // 定期券（鉄道）
                cscl012800Entity.LandeniaFaceImageType = TicketImageType.TYPE_D;
            }
            else if (cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
                || cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                || cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // 2区定期券（鉄道）
                cscl012800Entity.LandeniaFaceImageType = TicketImageType.TYPE_E;
            }

            // Read by UpdateViewToView: true shows the continuation image.
            cscl012800Entity.ContinuedPassFlag = commuterPassInfoResult.CardList.CommuterPassInfo.TicketFace.ContinuedPassFlag;

            // An empty or null summary later hides both the via label and the via text.
            cscl012800Entity.ViaText = commuterPassInfoResult.CardList.CommuterPassInfo.TicketFace.RoutedStationSummaryDisplay;

            // 画面指定日
            cscl012800Entity.LastDayUserText = commuterPassInfoResult.CardList.RefundInfo.Pass.LastDate;

            // UpdateViewToView compares this destination type with CREDIT_CARD to choose between
            // the credit card and Apple Pay wording.
            cscl012800Entity.RefundDestinationType = commuterPassInfoResult.CardList.RefundInfo.Pass.Contents.RefundType;

            // 画面払いもどし額
            cscl012800Entity.RefundPassFare = commuterPassInfoResult.CardList.RefundInfo.Pass.Contents.RefundPassFare;

            // 画面事務手数料
            cscl012800Entity.RefundFee = commuterPassInfoResult.CardList.RefundInfo.Pass.Contents.RefundFee;

            // 画面払いもどし合計額
            cscl012800Entity.RefundAmount = commuterPassInfoResult.CardList.RefundInfo.Pass.Contents.RefundAmount;

            // RefundNameType is set only for credit card refunds. For other refund types it keeps
            // whatever the copied entity held, but the CREDIT_CARD check on RefundDestinationType
            // in UpdateViewToView stops that value from being used.
            if (commuterPassInfoResult.CardList.RefundInfo.Pass.Contents.RefundType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.CREDIT_CARD)
            {
                cscl012800Entity.RefundNameType = commuterPassInfoResult.CardList.RefundInfo.Pass.CreditCard.RefundName;
            }

            // Copied so that UpdateViewToView can show the refund account only when RefundAmount
            // is above 0 and this flag is true. For example, an amount of 0 with the flag true
            // hides the account section, while the change-account button stays visible.
            cscl012800Entity.TransferAccountFlg = commuterPassInfoResult.CardList.RefundInfo.Pass.TransferAccountFlg;

            // The bank name, branch, account type and number come from
            // BizSessionInfo.RefundAccountInformation, but the holder name comes from a separate
            // CheckDestinationBankAccountResult in the session.
            if (commuterPassInfoResult.CardList.RefundInfo.Pass.TransferAccountFlg == true)
            {
                // 銀行口座もどしの場合
                // Session情報を取得
                CheckDestinationBankAccountResult bankAccountInfo = BusinessManager.Session.Get<IBusinessSessionStore, CheckDestinationBankAccountResult>();

                // 画面銀行名
                cscl012800Entity.BankNameText = bizSessionInfo.RefundAccountInformation.BankName + SPACE + bizSessionInfo.RefundAccountInformation.BankBranchName;

                // 画面口座種別
                if (bizSessionInfo.RefundAccountInformation.AccountType == AccountType.ORDINARY_SAVINGS_ACCOUNT)
                {
                    // Only the ordinary and current account types get text. Any other type leaves
                    // AccountTypeText as it was in the copied entity.
                    cscl012800Entity.AccountTypeText = "普通";
                }
                else if (bizSessionInfo.RefundAccountInformation.AccountType == AccountType.CURRENT_ACCOUNT)
                {
                    cscl012800Entity.AccountTypeText = "当座";
                }

                // 口座番号
                cscl012800Entity.AccountNumberText = bizSessionInfo.RefundAccountInformation.AccountNumber;

                // 口座名義
                cscl012800Entity.AccountHolderText = bankAccountInfo.CardList.RefundInfo.BankAccount.AccountLastName + bankAccountInfo.CardList.RefundInfo.BankAccount.AccountFirstName;

                // Drives BtnChangeRefundAccountInfoIsVisiable in UpdateViewToView, so the
                // change-account button appears only for a transfer-account refund. The holder
                // name above is joined last name then first name with no separator, while bank and
                // branch are joined with the full-width SPACE.
                cscl012800Entity.ChangeRefundAccountInfoVisiableFlg = true;
            }
            else
            {
                // For any other refund, neither the account fields nor the change-account button
                // are shown.
                cscl012800Entity.ChangeRefundAccountInfoVisiableFlg = false;
            }

            // 端末情報取得
            AppInfo appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            // 端末OS
            cscl012800Entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;
        }

        /// <summary>
        /// ユーザーデータの値を設定する（定期券一覧画面表示情報）
        /// </summary>
        private void ItemTransferToUserInfo1()
        {
            // ユーザーセッション情報を取得
            UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // 定期券一覧表示情報の設定
            userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.COMMUTER_REFUND_UNDER_PROCCESSING;
            // Records this screen's id as the origin of the list result, together with the
            // in-progress list code set above.
            userInfo.LandeniaListInfo.ViewId = "CSCL0128";
            // The message text comes from the message lookup by ID, so the wording lives outside
            // this class.
            userInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000265");
        }

        /// <summary>
        /// ユーザーデータの値を設定する（定期券一覧画面表示情報）
        /// </summary>
        private void ItemTransferToUserInfo2()
        {
            // ユーザーセッション情報を取得
            UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // 定期券一覧表示情報の設定
            userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.NONE;
            // The cancel path also records this screen as the origin, but with list code NONE.
            userInfo.LandeniaListInfo.ViewId = "CSCL0128";
            // Null, so no result message is carried to the list screen after a cancel.
            userInfo.LandeniaListInfo.ResultMessage = null;
        }
        
        /// <summary>
        /// 画面にメッセージを設定する
        /// </summary>
        /// <param name="cscl012800Entity">画面（Entity）</param>
        private void UpdateViewToView(Cscl012800Entity cscl012800Entity)
        {
            // 案内文言１
            cscl012800Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000106");

            // 払いもどし計算をチェックする（Android）URL表示
            if (cscl012800Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
            {
                // The link is visible only when the terminal OS equals the Android constant. Every
                // other value, iOS included, sets it to false.
                cscl012800Entity.RefundCalculationLinkIsVisiable = true;
            }
            else
            {
                // The RefundAmount > 0 checks below mean that a zero refund hides the credit card,
                // Apple Pay and account sections whatever the refund destination.
                cscl012800Entity.RefundCalculationLinkIsVisiable = false;
            }

            // 画面定期券ラベルの表示制御
            if (cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.COMMUTER_RAILWAY_PASS
               || cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
               || cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // 画面定期券ラベルを表示する
                cscl012800Entity.CommuterPassLabelIsVisiable = true;
            }
            else
            {
                // それ以外
                // 画面定期券ラベルを表示しない
                cscl012800Entity.CommuterPassLabelIsVisiable = false;
            }

            // 画面通学定期ラベルの表示制御
            if (cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.STUDENT_RAILWAY_PASS
               || cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS)
            {
                // 画面通学定期ラベルを表示する
                cscl012800Entity.SchoolCommuterPassLabelIsVisiable = true;
            }
            else
            {
                // それ以外
                // 画面通学定期ラベルを表示しない
                cscl012800Entity.SchoolCommuterPassLabelIsVisiable = false;
            }

            // 画面通学定期画像の表示制御
            if (cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.STUDENT_RAILWAY_PASS
               || cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
               || cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // 画面通学定期情報を表示する
                cscl012800Entity.SchoolCommuterPassImageIsVisiable = true;
            }
            else
            {
                // 画面通学定期情報を表示しない
                cscl012800Entity.SchoolCommuterPassImageIsVisiable = false;
            }

            // 2区間の表示制御
            if (cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
               || cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
               || cscl012800Entity.PassType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // 画面2区間を表示する
                cscl012800Entity.Section2IsVisiable = true;
            }
            else
            {
                // それ以外
                // 画面2区間を表示しない
                cscl012800Entity.Section2IsVisiable = false;
            }

            // 連絡定期券表示
            if (cscl012800Entity.ContinuedPassFlag == true)
            {
                // 連絡定期券の場合
                // 画面連続画像を表示する
                cscl012800Entity.ContinuationImageIsVisiable = true;
            }
            else
            {
                // それ以外
                // 画面連続画像を表示しない
                cscl012800Entity.ContinuationImageIsVisiable = false;
            }

            // 画面経由（ラベル）表示制御
            // 画面経由（テキスト）表示制御
            if (String.IsNullOrEmpty(cscl012800Entity.ViaText) == true)
            {
                // The via label and the via text are always shown or hidden together. A null or
                // empty ViaText hides both.
                cscl012800Entity.ViaLableIsVisiable = false;
                cscl012800Entity.ViaTextIsVisiable = false;
            }
            else
            {
                // Any non-empty ViaText, even a single space, shows both the label and the text.
                cscl012800Entity.ViaLableIsVisiable = true;
                cscl012800Entity.ViaTextIsVisiable = true;
            }

            // 払いもどしクレジットカード情報の表示制御（「払いもどしクレジットカード」）
            if (cscl012800Entity.RefundAmount > 0
               && cscl012800Entity.RefundDestinationType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.CREDIT_CARD
               && cscl012800Entity.RefundNameType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.RefundInfoResponse.PassResponse.CreditCardResponse.RefundNames.CREDIT_CARD)
            {
                // 払いもどし額が0より大きい
                // かつ「払いもどし額」項目で返却される「払いもどし」がクレジットカード
                // かつ「払いもどしクレジットカード」項目で返却される「名称」がクレジットカード
                // 画面払いもどしクレジットカード文言を表示する
                cscl012800Entity.RefundCreditCardIsVisiable = true;
            }
            else
            {
                // それ以外
                // 画面払いもどしクレジットカード文言を表示しない
                cscl012800Entity.RefundCreditCardIsVisiable = false;
            }

            // 払いもどしクレジットカード情報の表示制御（「払いもどしApplePay」）
            if (cscl012800Entity.RefundAmount > 0
               && cscl012800Entity.RefundDestinationType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.CREDIT_CARD
               && cscl012800Entity.RefundNameType == GetCommuterPassInfoOfKnownRouteResult.CardListItem.RefundInfoResponse.PassResponse.CreditCardResponse.RefundNames.APPLE_PAY)
            {
                // 払いもどし額が0より大きい
                // かつ「払いもどし額」項目で返却される「払いもどし」がクレジットカード
                // かつ「払いもどしクレジットカード」項目で返却される「名称」がApplePay
                // 画面払いもどしApplePay文言を表示する
                cscl012800Entity.RefundApplePayIsVisiable = true;
            }
            else
            {
                // それ以外
                // 画面払いもどしApplePay文言を表示しない
                cscl012800Entity.RefundApplePayIsVisiable = false;
            }

            // 払いもどしクレジットカード情報の表示制御（「払いもどし口座」）
            if (cscl012800Entity.RefundAmount > 0
               && cscl012800Entity.TransferAccountFlg == true)
            {
                // 払いもどし額が0より大きい
                // かつ「払いもどし額」項目で返却される「払いもどし」が銀行口座払いもどし
                // 画面払いもどし口座を表示する
                cscl012800Entity.RefundAccountIsVisiable = true;
            }
            else
            {
                // それ以外
                // 画面払いもどし口座を表示しない
                cscl012800Entity.RefundAccountIsVisiable = false;
            }

            // 案内文言２
            cscl012800Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000096");

            // 銀行口座・カードを変更する表示制御
            if (cscl012800Entity.ChangeRefundAccountInfoVisiableFlg == true)
            {
                // 銀行口座もどしの場合
                // 「払いもどしを手続きする」ボタンの直下に「銀行口座・カードを変更する」を表示する。
                cscl012800Entity.BtnChangeRefundAccountInfoIsVisiable = true;
            }
            else
            {
                // 「払いもどしを手続きする」ボタンの直下に「銀行口座・カードを変更する」を表示しない。
                cscl012800Entity.BtnChangeRefundAccountInfoIsVisiable = false;
            }
        }
    }
}
