/*
 * Backs the final refund confirmation screen. Before it is shown, it may forward to
 * Cscl011200ViewModel when the previous screen in the session history is CSCL0119 and a bank
 * account is already entered. On arrival it appends this screen to that history and fills the
 * bound Entity from session results: ItemTransfer2 handles the two KaisuTushoKaishi refund
 * business kinds and ItemTransfer3 handles the rest. Only then does ControlScreenDisplay1 run,
 * deriving every visibility flag from Entity alone. Commands open a link, go to
 * Cscl012100ViewModel, go back, or, after confirmation, reset the session list info and return to
 * Cscl010100ViewModel.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;

namespace LANDENIA.ViewModels.Cscl01
{
    /// <summary>
    /// Ties this view model to the screen ID Cscl012200 and its title. The ID this class writes
    /// into ViewIdHistory is the upper-case form CSCL0122, not this value.
    /// </summary>
    [ScreenInfo("Cscl012200", "払いもどし内容最終確認")]
    public class Cscl012200ViewModel : BaseViewModel
    {
        #region メンバ変数

        /// <summary>
        /// Used only in OnFrontNavigatingInitialize, to fetch refund information fresh for the two
        /// KaisuTushoKaishi refund business kinds.
        /// </summary>
        readonly Cscl012200Service _cscl012200Service;
        /// <summary>
        /// Platform helper whose OpenBrowser call serves the refund calculation link command.
        /// </summary>
        readonly IPlatformUtility _platformUtility;
        /// <summary>
        /// Starts as an empty entity and is filled field by field on forward arrival. It is not
        /// rebuilt on back arrival, so values from the last forward visit remain.
        /// </summary>
        Cscl012200Entity _entity = new Cscl012200Entity();

        const string SPACE = "　";

        #endregion

        #region プロパティ

        /// <summary>
        /// バインドデータ
        /// </summary>
        public Cscl012200Entity Entity
        {
            get { return _entity; }
            // SetProperty raises the change notification only when the whole Entity instance is
            // replaced. Assigning properties on the current instance does not pass through this
            // setter.
            set { SetProperty(ref _entity, value, nameof(Entity)); }
        }

        #endregion

        #region コマンドプロパティ

        /// <summary>
        /// リンクボタン
        /// </summary>
        public ICommand CmdRefundCalculationMethodLink { get; }
        /// <summary>
        /// 削除ボタン
        /// </summary>
        public ICommand CmdRefundCardDeleteButtonClick { get; }
        /// <summary>
        /// 更新する
        /// </summary>
        public ICommand CmdBankAccountChangeButtonClick { get; }
        /// <summary>
        /// 払い戻しを中止する
        /// </summary>
        public ICommand CmdStopButtonClick { get; }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// Receives the service and platform helper by injection and builds the four commands, each
        /// registered under its own property name together with its handler.
        /// </summary>
        public Cscl012200ViewModel(Cscl012200Service cscl012200Service, IPlatformUtility platformUtility)
        {
            _cscl012200Service = cscl012200Service;
            _platformUtility = platformUtility;

            CmdRefundCalculationMethodLink = CreateCommand(nameof(CmdRefundCalculationMethodLink), ExecCmdRefundCalculationMethodLink);
            // Only the delete command asks for the long-process animation indicator while its
            // handler runs.
            CmdRefundCardDeleteButtonClick = CreateCommand(nameof(CmdRefundCardDeleteButtonClick), ExecCmdRefundCardDeleteButtonClick, indicatorVisual: IFwDialog.IndicatorVisual.LongProcessAnimation);
            CmdBankAccountChangeButtonClick = CreateCommand(nameof(CmdBankAccountChangeButtonClick), ExecCmdBankAccountChangeButtonClick);
            CmdStopButtonClick = CreateCommand(nameof(CmdStopButtonClick), ExecCmdStopButtonClick);
        }

        #endregion

        #region Viewの状態変化によるイベント

        #region OnFrontNavigatingInitialize

        /// <summary>
        /// Runs before the screen is shown on forward navigation and may redirect instead. The data
        /// class is validated for Cscl0122 first. Then, only when the last history entry is
        /// CSCL0119 and the bank account input flag is set, navigation is forwarded to
        /// Cscl011200ViewModel. Every other combination returns Succeed and the screen proceeds to
        /// OnFrontNavigated.
        /// </summary>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // 画面遷移時の事前条件チェック
            BusinessManager.ValidateDataClass("Cscl0122", BusinessManager.EventFrontNavigate);

            // セッション情報の取得
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Index of the newest history entry. OnFrontNavigated has not yet appended CSCL0122 at
            // this point, so this entry names the screen navigated from. The history must hold at
            // least one entry for the lookup below.
            var count = bizSessionInfo.ViewIdHistory.Count - 1;


            // The comparison is exact and case-sensitive, so only the literal upper-case ID
            // CSCL0119 triggers the redirect check.
            if ("CSCL0119".Equals(bizSessionInfo.ViewIdHistory[count]))
            {
                // The two KaisuTushoKaishi refund kinds read the flag from a fresh service call.
                // Every other business kind reads it from the GetRefundInfoOfUploadedICCardResult
                // already in session, the same split ItemTransfer2 and ItemTransfer3 follow later.
                if (bizSessionInfo.BusinessKbn == BusinessKbn.KaisuTushoKaishiDoubleJudgeRefund || bizSessionInfo.BusinessKbn == BusinessKbn.KaisuTushoKaishiJudgeRefund)
                {
                    // Awaited so the flag reflects the service response rather than session data;
                    // the result is used only for this check.
                    var getRefundInfoOfUploadedICCardResult = await _cscl012200Service.GetRefundInfoAsync();
                    if (getRefundInfoOfUploadedICCardResult.CardList.UserInfo.Status.BankAccountInput)
                    {
                        // Returns a forward request to Cscl011200ViewModel instead of Succeed.
                        return NavigationInitilizeResult.Forward(NavigateTo(typeof(Cscl011200ViewModel)));
                    }
                }
                else
                {
                    var getRefundInfoOfUploadedICCardResult = BusinessManager.Session.Get<IBusinessSessionStore, GetRefundInfoOfUploadedICCardResult>();
                    // This is the same session type that ItemTransfer3 tests as a plain bool, so
                    // comparing with == true gives the same result as testing the flag directly.
                    if (getRefundInfoOfUploadedICCardResult.CardList.UserInfo.Status.BankAccountInput == true)
                    {
                        return NavigationInitilizeResult.Forward(NavigateTo(typeof(Cscl011200ViewModel)));
                    }
                }
            }

            // No redirect applies, so the screen continues to OnFrontNavigated.
            return NavigationInitilizeResult.Succeed;
        }

        #endregion OnFrontNavigatingInitialize

        #region OnFrontNavigated

        /// <summary>
        /// Runs once the screen is reached by forward navigation. The order matters: the history
        /// entry is added, then Entity is filled by the business-kind-specific transfer, and only
        /// then does ControlScreenDisplay1 run, because it reads the amounts, kinds and flags the
        /// transfer just set.
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            //画面ID履歴
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Appended on every forward and back arrival, so the history grows each time this
            // screen is entered.
            bizSessionInfo.ViewIdHistory.Add("CSCL0122");

            //アイテムの移送

            if (bizSessionInfo.BusinessKbn == BusinessKbn.KaisuTushoKaishiDoubleJudgeRefund || bizSessionInfo.BusinessKbn == BusinessKbn.KaisuTushoKaishiJudgeRefund)
            {
                // Reads GetRefundInfoResult from session. On this path RefundAmountSFKbn is always
                // set to SF_NON_NOTICE.
                ItemTransfer2(bizSessionInfo);
            }
            else
            {
                // Reads GetRefundInfoOfUploadedICCardResult from session and copies its SF display
                // status into RefundAmountSFKbn.
                ItemTransfer3(bizSessionInfo);
            }

            // BankAccountInputFlag was just set by the transfer. ControlScreenDisplay1 below also
            // sets IsShowBackButton from this flag: true when it is set, false otherwise.
            if (!Entity.BankAccountInputFlag)
            {
                IsShowBackButton = false;
            }

            //アイテムの制御
            ControlScreenDisplay1();

            // NoNavigation keeps the user on this screen.
            return Task.FromResult(NoNavigation);
        }

        #endregion OnFrontNavigated

        #region OnBackwardPressed
        /// <summary>
        /// Back handling defers entirely to the base class. The update button reuses this method,
        /// so any change here also changes that button.
        /// </summary>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            return base.ExecCmdGoBackBtnClick();
        }

        #endregion OnBackwardPressed

        #region OnBackNavigatingInitialize
        /// <summary>
        /// Returning to this screen performs no precondition check and always succeeds.
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        #endregion OnBackNavigatingInitialize

        #region OnBackNavigated
        /// <summary>
        /// On back arrival only the history entry is re-added. Entity and the visibility flags are
        /// not recomputed, so they keep the values from the last forward arrival.
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // セッション情報の取得
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            //画面ID履歴
            bizSessionInfo.ViewIdHistory.Add("CSCL0122");

            return Task.FromResult(NoNavigation);
        }

        #endregion OnBackNavigated

        #endregion Viewの状態変化によるイベント

        #region CommandActionに記載のメソッド

        #region「リンクを開く」ボタン押下時イベント
        /// <summary>
        /// リンクを開く
        /// </summary>
        private async Task<INavigationRequest> ExecCmdRefundCalculationMethodLink()
        {
            // Opens the refund calculation URL from the app master information in normal browser
            // mode, then stays on this screen.
            await this._platformUtility.OpenBrowser(BusinessManager.AppMasterInfo.BrowseUrls.Cscl0122RefundCalculation, BrowserMode.Normal);
            return NoNavigation;
        }
        #endregion



        #region 「削除」ボタン押下時イベント
        /// <summary>
        /// 削除ボタン
        /// </summary>
        private Task<INavigationRequest> ExecCmdRefundCardDeleteButtonClick()
        {
            // Moves to Cscl012100ViewModel without touching session state. The long-process
            // indicator set up in the constructor is shown while this runs.
            return Task.FromResult(NavigateTo(typeof(Cscl012100ViewModel)));
        }
        #endregion

        #region 更新する
        /// <summary>
        /// 更新する
        /// </summary>
        private Task<INavigationRequest> ExecCmdBankAccountChangeButtonClick()
        {
            // Gives the same result as pressing back, including any override of
            // ExecCmdGoBackBtnClick.
            return ExecCmdGoBackBtnClick();
        }
        #endregion

        #region 払い戻しを中止する
        /// <summary>
        /// 払い戻しを中止する
        /// </summary>
        private async Task<INavigationRequest> ExecCmdStopButtonClick()
        {
            // All dialog texts are loaded from the message catalogue by ID.
            string message = BusinessManager.GetMessage("MWCL000000086");

            string botton1 = BusinessManager.GetMessage("MWCL000000028");

            string botton2 = BusinessManager.GetMessage("MWCL000000087");

            string botton3 = BusinessManager.GetMessage("MWCL000000088");

            // The texts are passed in the order botton1, botton3, botton2; ShowConfirm decides
            // which position becomes which button. Only a true result ends the refund flow, and
            // any other result keeps the user here.
            var showConfirm =  await Dialog.ShowConfirm(message, botton1, botton3, botton2, DialogType.Normal);
            
            if (showConfirm == true)
            {
                // The list info is reset before navigating, so it holds this screen's ID with no
                // code and no message.
                ItemTransfer4();
                // Leaves the refund flow for Cscl010100ViewModel.
                return NavigateTo(typeof(Cscl010100ViewModel));
            }
            else
            {
                return NoNavigation;
            }
        }
        #endregion
        #endregion

        #region ビジネスロジック

        #region OnFrontNavigatedのロジッグ

        #region アイテムの移送
        /// <summary>
        /// Fills Entity from GetRefundInfoResult for the two KaisuTushoKaishi refund kinds, taking
        /// bank details from bizSessionInfo and the holder name from
        /// CheckDestinationBankAccountResult. Pass is the only part tested for null. CardList,
        /// RefundInfo and Sf must be present, as must RefundAccountInformation and the destination
        /// result whenever account fields are copied. When Pass is null, the pass amounts are left
        /// untouched and the totals are the SF values alone.
        /// </summary>
        private void ItemTransfer2(BizSessionInfo bizSessionInfo)
        {
            //払い戻し情報取得結果
            var resultInfo = BusinessManager.Session.Get<IBusinessSessionStore, GetRefundInfoResult>();
            //口座番号確認結果
            var resultDestination = BusinessManager.Session.Get<IBusinessSessionStore, CheckDestinationBankAccountResult>();

            //カード残額
            Entity.Balance = resultInfo.CardList.RefundInfo.Sf.SfBalance;

            //払い戻しするICカードのパス額

            if (resultInfo.CardList.RefundInfo.Pass != null)
            {
                
                Entity.RefundPassFare = resultInfo.CardList.RefundInfo.Pass.Contents.RefundPassFare;
            }

            //手数料

            if (resultInfo.CardList.RefundInfo.Pass == null)
            {
                
                Entity.FeesRefund = resultInfo.CardList.RefundInfo.Sf.Contents.RefundFee;
            }
            else
            {
                
                // The total fee adds the SF and pass fees, e.g. SF fee 220 and pass fee 220 give
                // 440.
                Entity.FeesRefund = resultInfo.CardList.RefundInfo.Sf.Contents.RefundFee + resultInfo.CardList.RefundInfo.Pass.Contents.RefundFee;
            }

            //払い戻し額

            if (resultInfo.CardList.RefundInfo.Pass == null)
            {
            
                Entity.RefundAmount = resultInfo.CardList.RefundInfo.Sf.Contents.RefundAmount;
            }
            else
            {
                
                // Example: SF refund 1000 and pass refund 5000 give a displayed total of 6000,
                // while RefundAmountSF later holds 1000 and CommuterPassRefund holds 5000.
                Entity.RefundAmount = resultInfo.CardList.RefundInfo.Sf.Contents.RefundAmount + resultInfo.CardList.RefundInfo.Pass.Contents.RefundAmount;
            }

            //払い戻し金返金先口座

            //払い戻しするICカードに定期券が含まれている
            //且つ、定期券の払い戻し先が「銀行口座払い戻し」である
            //且つ、「口座番号入力済みフラグ」が「入力済み」の場合
            if (resultInfo.CardList.RefundInfo.Pass != null && 
                resultInfo.CardList.RefundInfo.Pass.Contents.RefundType == GetRefundInfoResult.CardListResponse.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.BANK_ACCOUNT &&
                resultInfo.CardList.UserInfo.Status.BankAccountInput)
            {
                //金融機関
                Entity.BankName = bizSessionInfo.RefundAccountInformation.BankName + SPACE + bizSessionInfo.RefundAccountInformation.BankBranchName;

                //支店
                Entity.BankBranchName = bizSessionInfo.RefundAccountInformation.BankBranchName;

                // 総合口座
                if (bizSessionInfo.RefundAccountInformation.AccountType == AccountType.Sogo)
                {
                    // A label is set only for the Sogo and Founnal account types. Any other type
                    // leaves AccountType at its previous value.
                    Entity.AccountType = BusinessManager.GetMessage("MICL000000336");
                }
                // 普通預金
                else if (bizSessionInfo.RefundAccountInformation.AccountType == AccountType.Founnal)
                {
                    Entity.AccountType = BusinessManager.GetMessage("MICL000000337");
                }

                //口座番号
                Entity.AccountNo = bizSessionInfo.RefundAccountInformation.AccountNumber;

                //名義
                Entity.AccountName = resultDestination.CardList.RefundInfo.BankAccount.AccountLastName + resultDestination.CardList.RefundInfo.BankAccount.AccountFirstName;

            }

            //定期券払い戻し額

            if (resultInfo.CardList.RefundInfo.Pass != null)
            {
                //払い戻される定期券の払い戻し額金額を表示
                Entity.CommuterPassRefund = resultInfo.CardList.RefundInfo.Pass.Contents.RefundAmount;
            }

            //SFの払戻金返金先

            //「口座番号入力済みフラグ」が「入力済み」の場合
            if (resultInfo.CardList.UserInfo.Status.BankAccountInput)
            {
                // This SF destination block mirrors the pass bank block but depends only on the
                // bank account input flag, not on the pass refund type. The holder name below is
                // the last name directly followed by the first name, with no separator.
                Entity.BankNameSF = bizSessionInfo.RefundAccountInformation.BankName + SPACE + bizSessionInfo.RefundAccountInformation.BankBranchName;

                //支店
                Entity.BankBranchNameSF = bizSessionInfo.RefundAccountInformation.BankBranchName;

                // 総合口座
                if (bizSessionInfo.RefundAccountInformation.AccountType == AccountType.Sogo)
                {
                    Entity.AccountTypeSF = BusinessManager.GetMessage("MICL000000336");
                }
                // 普通預金
                else if (bizSessionInfo.RefundAccountInformation.AccountType == AccountType.Founnal)
                {
                    Entity.AccountTypeSF = BusinessManager.GetMessage("MICL000000337");
                }

                //口座番号
                Entity.AccountNoSF = bizSessionInfo.RefundAccountInformation.AccountNumber;

                //名義
                Entity.AccountNameSF = resultDestination.CardList.RefundInfo.BankAccount.AccountLastName + resultDestination.CardList.RefundInfo.BankAccount.AccountFirstName;
            }

            //SF払い戻し額

            Entity.RefundAmountSF = resultInfo.CardList.RefundInfo.Sf.Contents.RefundAmount;
            // Fixed to SF_NON_NOTICE on this path whatever the card's status. As a result, in
            // ControlScreenDisplay1 guidance 3 to 8 stay hidden, guidance 2 depends only on
            // Balance > 0, and the SF destination area depends only on RefundAmountSF > 0.
            Entity.RefundAmountSFKbn = GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_NOTICE;


            //一枚のカードに複数の定期券が読込まれている場合メッセージ項目

            if (resultInfo.CardList.RefundInfo.Pass != null)
            {
                // Whether a pass is present is all that decides whether the commuter pass area is
                // shown.
                Entity.PassDisplayFlag = true;
            }
            else
            {
                Entity.PassDisplayFlag = false;
            }

            //定期券払い戻し先区分

            if (resultInfo.CardList.RefundInfo.Pass == null || (resultInfo.CardList.RefundInfo.Pass != null && resultInfo.CardList.RefundInfo.Pass.Contents.RefundAmount == 0))
            {
                // A pass with a zero refund amount counts as no destination. The pass destination
                // area is then hidden even though the pass area itself is shown.
                Entity.PassRefundKbn = PassRefundDestinationKbn.None;
            }
            else if (resultInfo.CardList.RefundInfo.Pass.Contents.RefundType == GetRefundInfoResult.CardListResponse.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.CREDIT_CARD && 
                resultInfo.CardList.RefundInfo.Pass.CreditCard.RefundName == GetRefundInfoResult.CardListResponse.RefundInfoResponse.PassResponse.CreditCardResponse.RefundNames.CREDIT_CARD)
            {
                // The credit card refund type is split by refund name: the credit card name maps
                // to CreditCard, the Apple Pay name to ApplePay.
                Entity.PassRefundKbn = PassRefundDestinationKbn.CreditCard;
            }
            else if (resultInfo.CardList.RefundInfo.Pass.Contents.RefundType == GetRefundInfoResult.CardListResponse.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.CREDIT_CARD &&
                resultInfo.CardList.RefundInfo.Pass.CreditCard.RefundName == GetRefundInfoResult.CardListResponse.RefundInfoResponse.PassResponse.CreditCardResponse.RefundNames.APPLE_PAY)
            {
                Entity.PassRefundKbn = PassRefundDestinationKbn.ApplePay;
            }
            else if (resultInfo.CardList.RefundInfo.Pass.Contents.RefundType == GetRefundInfoResult.CardListResponse.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.BANK_ACCOUNT)
            {
                // A combination matching no branch, such as a credit card type with some other
                // refund name, leaves PassRefundKbn at its previous value.
                Entity.PassRefundKbn = PassRefundDestinationKbn.BankAccount;
            }

            //「口座番号入力済みフラグ」により他のメッセージ項目
            Entity.BankAccountInputFlag = resultInfo.CardList.UserInfo.Status.BankAccountInput;


        }

        /// <summary>
        /// Fills Entity from the GetRefundInfoOfUploadedICCardResult in session for all other
        /// business kinds. Unlike ItemTransfer2, it tests RefundInfo for null before touching Pass.
        /// When the SF display status is SF_NON_DISPLAY, it sets the NotTerminal flags instead of
        /// copying balance, fees and amounts. RefundAmountSFKbn takes the card's actual SF display
        /// status.
        /// </summary>
        private void ItemTransfer3(BizSessionInfo bizSessionInfo)
        {
            //払い戻し情報取得結果
            var resultSfInfo = BusinessManager.Session.Get<IBusinessSessionStore, GetRefundInfoOfUploadedICCardResult>();

            var resultDestination = BusinessManager.Session.Get<IBusinessSessionStore, CheckDestinationBankAccountResult>();

            //カード残額
            if (resultSfInfo.CardList.UserInfo.Status.SfValueDisplayStatus != GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_DISPLAY)
            {
                // Any status other than SF_NON_DISPLAY shows the balance. The else-if is the exact
                // complement, so exactly one of the two runs.
                Entity.Balance = resultSfInfo.CardList.RefundInfo.Sf.SfBalance;
            }
            else if (resultSfInfo.CardList.UserInfo.Status.SfValueDisplayStatus == GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_DISPLAY)
            {
                // Balance is left unset and this flag marks it for the not-terminal display
                // instead.
                Entity.IsBalanceNotTerminalflag = true;
            }


            //払い戻しするICカードのパス額

            if (resultSfInfo.CardList.RefundInfo != null && resultSfInfo.CardList.RefundInfo.Pass != null)
            {
                //払い戻し対象の定期券の総払い戻し額を表示
                Entity.RefundPassFare = resultSfInfo.CardList.RefundInfo.Pass.Contents.RefundPassFare;
            }

            //手数料

            if (resultSfInfo.CardList.UserInfo.Status.SfValueDisplayStatus != GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_DISPLAY &&
                (resultSfInfo.CardList.RefundInfo == null || resultSfInfo.CardList.RefundInfo.Pass == null))
            {

                // SF-only totals, used when SF is displayed and the card carries no pass.
                Entity.FeesRefund = resultSfInfo.CardList.RefundInfo.Sf.Contents.RefundFee;
                Entity.RefundAmount = resultSfInfo.CardList.RefundInfo.Sf.Contents.RefundAmount;
            }
            else if (resultSfInfo.CardList.UserInfo.Status.SfValueDisplayStatus != GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_DISPLAY &&
                resultSfInfo.CardList.RefundInfo != null && resultSfInfo.CardList.RefundInfo.Pass != null)
            {
                // SF plus pass totals, e.g. fees 220 + 220 = 440 and amounts 1000 + 5000 = 6000.
                Entity.FeesRefund = resultSfInfo.CardList.RefundInfo.Sf.Contents.RefundFee + resultSfInfo.CardList.RefundInfo.Pass.Contents.RefundFee;
                Entity.RefundAmount = resultSfInfo.CardList.RefundInfo.Sf.Contents.RefundAmount + resultSfInfo.CardList.RefundInfo.Pass.Contents.RefundAmount;
            }
            else if (resultSfInfo.CardList.UserInfo.Status.SfValueDisplayStatus == GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_DISPLAY)
            {
                // With SF display suppressed, neither total is computed even when a pass is
                // present; both are marked NotTerminal instead.
                Entity.IsFeesNotTerminalflag = true;
                Entity.IsRefundAmountNotTerminalflag = true;
            }

            //払い戻し金返金先口座

            //払い戻しするICカードに定期券が含まれている
            //且つ、定期券の払い戻し先が「銀行口座払い戻し」である
            //且つ、「口座番号入力済みフラグ」が「入力済み」の場合
            if (resultSfInfo.CardList.RefundInfo != null && resultSfInfo.CardList.RefundInfo.Pass != null &&
                resultSfInfo.CardList.RefundInfo.Pass.Contents.RefundType == GetRefundInfoOfUploadedICCardResult.CardListResponse.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.BANK_ACCOUNT && 
                resultSfInfo.CardList.UserInfo.Status.BankAccountInput)
            {
                //金融機関
                Entity.BankName = bizSessionInfo.RefundAccountInformation.BankName + SPACE + bizSessionInfo.RefundAccountInformation.BankBranchName;

                //支店
                Entity.BankBranchName = bizSessionInfo.RefundAccountInformation.BankBranchName;

                // 総合口座
                if (bizSessionInfo.RefundAccountInformation.AccountType == AccountType.Sogo)
                {
                    Entity.AccountType = BusinessManager.GetMessage("MICL000000336");
                }
                // 普通預金
                else if (bizSessionInfo.RefundAccountInformation.AccountType == AccountType.Founnal)
                {
                    Entity.AccountType = BusinessManager.GetMessage("MICL000000337");
                }

                //口座番号
                Entity.AccountNo = bizSessionInfo.RefundAccountInformation.AccountNumber;

                //名義
                Entity.AccountName = resultDestination.CardList.RefundInfo.BankAccount.AccountLastName + resultDestination.CardList.RefundInfo.BankAccount.AccountFirstName;

            }

            //定期券払い戻し額

            if (resultSfInfo.CardList.RefundInfo != null && resultSfInfo.CardList.RefundInfo.Pass != null)
            {
                //払い戻される定期券の払い戻し額金額を表示
                Entity.CommuterPassRefund = resultSfInfo.CardList.RefundInfo.Pass.Contents.RefundAmount;
            }

            //「口座番号入力済みフラグ」が「入力済み」の場合
            if (resultSfInfo.CardList.UserInfo.Status.BankAccountInput)
            {
                // Mirrors the pass bank block but is gated only on the bank account input flag.
                Entity.BankNameSF = bizSessionInfo.RefundAccountInformation.BankName + SPACE + bizSessionInfo.RefundAccountInformation.BankBranchName;

                //支店
                Entity.BankBranchNameSF = bizSessionInfo.RefundAccountInformation.BankBranchName;

                // 総合口座
                if (bizSessionInfo.RefundAccountInformation.AccountType == AccountType.Sogo)
                {
                    Entity.AccountTypeSF = BusinessManager.GetMessage("MICL000000336");
                }
                // 普通預金
                else if (bizSessionInfo.RefundAccountInformation.AccountType == AccountType.Founnal)
                {
                    Entity.AccountTypeSF = BusinessManager.GetMessage("MICL000000337");
                }

                //口座番号
                Entity.AccountNoSF = bizSessionInfo.RefundAccountInformation.AccountNumber;

                //名義
                Entity.AccountNameSF = resultDestination.CardList.RefundInfo.BankAccount.AccountLastName + resultDestination.CardList.RefundInfo.BankAccount.AccountFirstName;

            }

            //SF払い戻し額

            if (resultSfInfo.CardList.UserInfo.Status.SfValueDisplayStatus != GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_DISPLAY)
            {
                // The SF refund amount is copied only when SF display is not suppressed; otherwise
                // the NotTerminal flag below marks it.
                Entity.RefundAmountSF = resultSfInfo.CardList.RefundInfo.Sf.Contents.RefundAmount;

            }
            else if (resultSfInfo.CardList.UserInfo.Status.SfValueDisplayStatus == GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_DISPLAY)
            {
                Entity.IsRefundAmountSFNotTerminalflag = true;
            }



            // Unlike ItemTransfer2, the actual status is carried over. ControlScreenDisplay1 then
            // shows guidance 3, 5 and 7 for SF_NOTICE and guidance 4, 6 and 8 for SF_NON_DISPLAY.
            Entity.RefundAmountSFKbn = resultSfInfo.CardList.UserInfo.Status.SfValueDisplayStatus;


            //一枚のカードに複数の定期券が読込まれている場合メッセージ項目

            if (resultSfInfo.CardList.RefundInfo != null && resultSfInfo.CardList.RefundInfo.Pass != null)
            {
                Entity.PassDisplayFlag = true;
            }
            else
            {
                Entity.PassDisplayFlag = false;
            }
            //定期券払い戻し先区分

            if (resultSfInfo.CardList.RefundInfo == null || resultSfInfo.CardList.RefundInfo.Pass == null || 
                (resultSfInfo.CardList.RefundInfo != null && resultSfInfo.CardList.RefundInfo.Pass != null && resultSfInfo.CardList.RefundInfo.Pass.Contents.RefundAmount == 0))
            {
                // A missing RefundInfo, a missing pass, or a zero pass refund amount all map to
                // None.
                Entity.PassRefundKbn = PassRefundDestinationKbn.None;
            }
            else if ((resultSfInfo.CardList.RefundInfo != null && resultSfInfo.CardList.RefundInfo.Pass != null && resultSfInfo.CardList.RefundInfo.Pass.Contents.RefundType == GetRefundInfoOfUploadedICCardResult.CardListResponse.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.CREDIT_CARD && 
                resultSfInfo.CardList.RefundInfo.Pass.CreditCard.RefundName == GetRefundInfoOfUploadedICCardResult.CardListResponse.RefundInfoResponse.PassResponse.CreditCardResponse.RefundNames.CREDIT_CARD))
            {
                Entity.PassRefundKbn = PassRefundDestinationKbn.CreditCard;
            }
            else if (resultSfInfo.CardList.RefundInfo != null && resultSfInfo.CardList.RefundInfo.Pass != null && resultSfInfo.CardList.RefundInfo.Pass.Contents.RefundType == GetRefundInfoOfUploadedICCardResult.CardListResponse.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.CREDIT_CARD &&
                "applePay".Equals(resultSfInfo.CardList.RefundInfo.Pass.CreditCard.RefundName))
            {
                // Apple Pay is matched here by comparing RefundName with the literal string
                // applePay, case-sensitively, whereas ItemTransfer2 compares against the
                // RefundNames constant.
                Entity.PassRefundKbn = PassRefundDestinationKbn.ApplePay;
            }
            else if (resultSfInfo.CardList.RefundInfo != null && resultSfInfo.CardList.RefundInfo.Pass != null && resultSfInfo.CardList.RefundInfo.Pass.Contents.RefundType == GetRefundInfoOfUploadedICCardResult.CardListResponse.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.BANK_ACCOUNT)
            {
                // Combinations that match no branch leave PassRefundKbn at its previous value.
                Entity.PassRefundKbn = PassRefundDestinationKbn.BankAccount;
            }
            //「口座番号入力済みフラグ」により他のメッセージ項目
            Entity.BankAccountInputFlag = resultSfInfo.CardList.UserInfo.Status.BankAccountInput;

        }

        #endregion アイテムの移送

        #region 履歴情報の登録

        /// <summary>
        /// Resets the list information in the user session before leaving the refund flow: no list
        /// code, this screen's ID as the source view, and no result message.
        /// </summary>
        private void ItemTransfer4()
        {
            //ICOCAリストの結果情報を取得
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.None;
            userInfo.LandeniaListInfo.ViewId = "CSCL0122";
            userInfo.LandeniaListInfo.ResultMessage = null;

        }
        #endregion 履歴情報の登録

        #region アイテムの制御
        /// <summary>
        /// Derives every display flag and guidance text from Entity alone, so it must run after
        /// ItemTransfer2 or ItemTransfer3. Guidance 3, 5 and 7 show only for SF_NOTICE, and
        /// guidance 4, 6 and 8 only for SF_NON_DISPLAY. Guidance 2 and the SF destination area show
        /// whenever the status is not SF_NON_NOTICE or the relevant amount is positive.
        /// </summary>
        private void ControlScreenDisplay1()
        {
            // 画面.金融機関情報を入力ボタン不可視フラグ
            if (Entity.BankAccountInputFlag)
            {
                // The back button follows the bank account input flag, as does the update button
                // at the end.
                IsShowBackButton = true;
            }
            else
            {
                IsShowBackButton = false;
            }

            // 画面.返金額確認メッセージ1
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000248");

            // 画面.返金額確認メッセージ2
            Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000091");

            // 画面.返金額確認メッセージ2エリア不可視フラグ
            if (Entity.RefundAmountSFKbn != GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_NOTICE || Entity.Balance > 0)
            {
                // Example: status SF_NON_NOTICE with Balance 0 hides guidance 2, while the same
                // status with Balance 150 shows it.
                Entity.Guidance2IsVisiable = true;
            }
            else
            {
                Entity.Guidance2IsVisiable = false;
            }

            // 画面.返金額確認メッセージ3
            Entity.Guidance3Text = BusinessManager.GetMessage("MICL000000092");

            // 画面.返金額確認メッセージ3エリア不可視フラグ
            if (Entity.RefundAmountSFKbn == GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NOTICE)
            {
                Entity.Guidance3IsVisiable = true;
            }
            else
            {
                Entity.Guidance3IsVisiable = false;
            }

            // 画面.返金額確認メッセージ4
            Entity.Guidance4Text = BusinessManager.GetMessage("MICL000000249");

            //画面.返金額確認メッセージ4エリア不可視フラグ
            if (Entity.RefundAmountSFKbn == GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_DISPLAY)
            {
                Entity.Guidance4IsVisiable = true;
            }
            else
            {
                Entity.Guidance4IsVisiable = false;
            }

            //画面.払戻す定期券の払戻し先区分エリア

            if (Entity.PassDisplayFlag)
            {
                // The pass area follows PassDisplayFlag, i.e. whether a pass was present, whatever
                // its refund amount.
                Entity.CommuterPassIsVisiable = true;
            }
            else
            {
                Entity.CommuterPassIsVisiable = false;
            }

            // 画面.返金額確認メッセージ5
            Entity.Guidance5Text = BusinessManager.GetMessage("MICL000000097");

            // 画面.返金額確認メッセージ5エリア不可視フラグ
            if (Entity.RefundAmountSFKbn == GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NOTICE)
            {
                Entity.Guidance5IsVisiable = true;
            }
            else
            {
                Entity.Guidance5IsVisiable = false;
            }

            // 画面.返金額確認メッセージ6
            Entity.Guidance6Text = BusinessManager.GetMessage("MICL000000250");

            // 画面.返金額確認メッセージ6エリア不可視フラグ
            if (Entity.RefundAmountSFKbn == GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_DISPLAY)
            {
                Entity.Guidance6IsVisiable = true;
            }
            else
            {
                Entity.Guidance6IsVisiable = false;
            }

            // 画面.返金額確認メッセージ7
            Entity.Guidance7Text = BusinessManager.GetMessage("MICL000000251");

            // 画面.返金額確認メッセージ7エリア不可視フラグ
            if (Entity.RefundAmountSFKbn == GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NOTICE)
            {
                Entity.Guidance7IsVisiable = true;
            }
            else
            {
                Entity.Guidance7IsVisiable = false;
            }

            // 画面.返金額確認メッセージ8
            Entity.Guidance8Text = BusinessManager.GetMessage("MICL000000252");

            // 画面.返金額確認メッセージ8エリア不可視フラグ
            if (Entity.RefundAmountSFKbn == GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_DISPLAY)
            {
                Entity.Guidance8IsVisiable = true;
            }
            else
            {
                Entity.Guidance8IsVisiable = false;
            }

            #region 画面.定期券払い戻し先エリア

            //定期券区分
            if (Entity.PassRefundKbn != PassRefundDestinationKbn.None)
            {
                // The three destination sub-areas are set only while this area is visible. With
                // None they keep their earlier values, hidden behind the parent area.
                Entity.CommuterPassRefundDestinationIsVisiable = true;

                // 画面.クレジットカード情報エリア
                if (Entity.PassRefundKbn == PassRefundDestinationKbn.CreditCard)
                {
                    Entity.CreditCardInfoIsVisiable = true;
                }
                else
                {
                    Entity.CreditCardInfoIsVisiable = false;
                }

                // 画面.ApplePay情報エリア
                if (Entity.PassRefundKbn == PassRefundDestinationKbn.ApplePay)
                {
                    Entity.ApplePayInfoIsVisiable = true;
                }
                else
                {
                    Entity.ApplePayInfoIsVisiable = false;
                }

                // 画面.払戻し先口座情報エリア
                if (Entity.PassRefundKbn == PassRefundDestinationKbn.BankAccount)
                {
                    Entity.RefundDestinationAccountInfoIsVisiable = true;
                }
                else
                {
                    Entity.RefundDestinationAccountInfoIsVisiable = false;
                }
            }
            else
            {
                Entity.CommuterPassRefundDestinationIsVisiable = false;
            }


            #endregion

            #region 画面.SF払戻し先エリア

            // Example: SF_NON_NOTICE with RefundAmountSF 0 hides the SF destination area, while
            // SF_NOTICE shows it even with 0.
            if (Entity.RefundAmountSFKbn != GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse.SfValueDisplayStatuses.SF_NON_NOTICE || Entity.RefundAmountSF > 0)
            {
                Entity.SfRefundDestinationIsVisiable = true;
            }
            else
            {
                Entity.SfRefundDestinationIsVisiable = false;
            }

            #endregion

            // 画面.払い戻し金返金先口座メッセージ
            Entity.Guidance9Text = BusinessManager.GetMessage("MICL000000261");

            #region 画面.更新するボタンの制御

            // 口座番号入力済みフラグ
            if (Entity.BankAccountInputFlag)
            {
                // The update button, which goes back just as the back button does, is shown only
                // when bank account details were entered.
                Entity.BtnUpateIsVisiable = true;
            }
            else
            {
                Entity.BtnUpateIsVisiable = false;
            }

            #endregion
        }

        #endregion アイテムの制御

        #endregion OnFrontNavigatedのロジッグ

        #endregion ビジネスロジック
    }



}
