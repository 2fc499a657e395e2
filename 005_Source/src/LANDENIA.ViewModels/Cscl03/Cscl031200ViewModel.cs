/*
 * Builds a commuter-pass change confirmation screen and carries out payment for the change. On
 * forward navigation it uses the business kind and the last screen id in the view history to
 * choose a fetch. The service fetches new-route or known-route pass data into the business
 * session, and the screen may be skipped in favour of Cscl011200ViewModel when a transfer account
 * flag is set. OnFrontNavigated then reads those session results into Entity, along with user, app
 * and bank-check data: before and after ticket faces, refund figures, bank text, card state and
 * visibility flags. The credit and pay commands both store a SettlementInfo in BizSessionInfo,
 * call PurchaseCommuterPassAsync and go to Cscl010100ViewModel with a result in UserInfo. Entity
 * is the shared state, so initialization must run before the pay commands read its ApplePayParams
 * and TicketFace.Fare.
 */
using System.Text;
using System.Windows.Input;
using TorvaRia.MitSdk;
using LANDENIA.Common;
using LANDENIA.Common.Exceptions;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.Cscl03;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Resources;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using PassTypes = TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes;

namespace LANDENIA.ViewModels.Cscl03;

/// <summary>
/// [CSCL0312]定期券変更確認画面のViewModel
/// </summary>
[ScreenInfo("Cscl031200", "定期券変更確認")]
public class Cscl031200ViewModel : BaseViewModel
{
    /// <summary>
    /// The service does the pass-info fetches and the purchase; its fetch results are read back
    /// from the business session after each await rather than taken from a return value.
    /// </summary>
    private readonly Cscl031200Service _cscl031200Service; // CSCL0312のService
    /// <summary>
    /// Used here only to open the two help URLs in the device browser.
    /// </summary>
    private readonly IPlatformUtility _platformUtility; // PlatformUtityClass

    /// <summary>
    /// 定期券変更確認画面Entity
    /// </summary>
    public Cscl031200Entity Entity
    {
        // Reads the backing field, which starts as a new entity, so Entity is never null when
        // initialization writes into its members.
        get => _entity;
        // Only assigning a whole new entity goes through SetProperty; the methods in this class
        // change its members in place.
        set => SetProperty(ref _entity, value);
    }

    /// <summary>
    /// カード情報修正ボタン押下時の動作
    /// </summary>
    public ICommand CmdCreditSettlementClick { get; }

    /// <summary>
    /// Apple Pay決済ボタン押下時の動作
    /// </summary>
    public ICommand CmdPaySettlementClick { get; }

    /// <summary>
    /// 戻るボタン押下時の動作（遷移前：クレジット利用）
    /// </summary>
    public ICommand CmdCancelClick { get; }

    /// <summary>
    /// 「銀行口座を変更する」ボタン押下時の動作
    /// </summary>
    public ICommand CmdChangeBankAccountClick { get; }

    /// <summary>
    /// 「料金改定およびICOCAの有効期間の延伸について」ボタン押下時の動作
    /// </summary>
    public ICommand CmdChangeRefundHelpLinkClick { get; }

    /// <summary>
    /// 「同意して支払いに進む」ボタン押下時の動作
    /// </summary>
    public ICommand CmdPayAgreeClick { get; }

    /// <summary>
    /// 「キャンセル」ボタン押下時の動作
    /// </summary>
    public ICommand CmdPayCancelClick { get; }

    /// <summary>
    /// 「右上の（？）」ボタン押下時の動作
    /// </summary>
    public ICommand CmdPayHelpClick { get; }

    /// <summary>
    /// Created eagerly because OnFrontNavigatingInitialize sets ApplePayParams on it before any
    /// data has been loaded.
    /// </summary>
    private Cscl031200Entity _entity = new Cscl031200Entity(); // Entity


    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="cscl031200Service"></param>
    public Cscl031200ViewModel(Cscl031200Service cscl031200Service, IPlatformUtility platformUtility)
    {
        // Serviceを格納
        _cscl031200Service = cscl031200Service;
        // Kept for the browser calls in ExecCmdChangeRefundHelpLinkClick and ExecCmdPayHelpClick.
        _platformUtility = platformUtility;

        // コマンドにメソッドをバインド
        CmdCreditSettlementClick = CreateCommand(nameof(CmdCreditSettlementClick), ExecCmdCreditSettlementClick, IFwDialog.IndicatorVisual.LongProcessAnimation);
        // The caller passes a TaskCompletionSource<bool>, which ExecCmdPaySettlementClick
        // completes with true once the payment summary items are filled in; no indicator is shown
        // for this step.
        CmdPaySettlementClick = CreateCommand<TaskCompletionSource<bool>>(nameof(CmdPaySettlementClick), ExecCmdPaySettlementClick, IFwDialog.IndicatorVisual.Invisible);
        CmdCancelClick = CreateCommand(nameof(CmdCancelClick), ExecCmdCancelClick);
        CmdChangeBankAccountClick = CreateCommand(nameof(CmdChangeBankAccountClick), ExecCmdChangeBankAccountClick);
        CmdChangeRefundHelpLinkClick = CreateCommand(nameof(CmdChangeRefundHelpLinkClick), ExecCmdChangeRefundHelpLinkClick);
        // The view supplies the settlement token string, which ExecCmdPayAgreeClick stores in the
        // session before purchasing under the long-process indicator.
        CmdPayAgreeClick = CreateCommand<string>(nameof(CmdPayAgreeClick), ExecCmdPayAgreeClick, IFwDialog.IndicatorVisual.LongProcessAnimation);
        CmdPayCancelClick = CreateCommand(nameof(CmdPayCancelClick), ExecCmdPayCancelClick);
        CmdPayHelpClick = CreateCommand(nameof(CmdPayHelpClick), ExecCmdPayHelpClick);
    }
    #region メソッド
    /// <summary>
    /// 前画面遷移の初期化を行います。
    /// ※OnFrontNavigatedが呼ばれる前の前処理となります。
    /// ※Executeメソッドが終了するまでは、画面はロックされます。
    /// </summary>
    /// <returns>Task（状態フラグ）</returns>
    protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
        // 入口チェックの実施
        BusinessManager.ValidateDataClass("Cscl0312", BusinessManager.EventFrontNavigate);

        // ApplePayParamsは事前に作成しておいてそれを変更する形で運用する。
        Entity.ApplePayParams = ItemTransferToCreateApplePayParams();

        // BusinessKbn and the last entry of ViewIdHistory choose the branch; indexing with ^1
        // needs a non-empty history or it throws.
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // The new-route fetch runs only for kind 010000 arriving directly from "CSWV0305"; the
        // same kind arriving from any other screen falls to the last else and succeeds without
        // fetching, so OnFrontNavigated then reads whatever the session already holds.
        if (bizSessionInfo.BusinessKbn == BusinessKbn.SalesOfCommuterPassUpdate_010000 && bizSessionInfo.ViewIdHistory[^1] == "CSWV0305")
        {
            // 新規ルート特例
            await _cscl031200Service.GetCommuterPassInfoOfNewRouteAsync();

            // The fetch leaves its result in the business session, so it is read back here;
            // CardList[0] below assumes at least one card.
            var newRouteResult = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassInfoOfNewRouteResult>();

            // This flag decides whether a second fetch is made, and later whether the Guidance9
            // message is shown.
            Entity.TransitionTreatFlag = newRouteResult.CardList[0].RefundInfo.Pass.TransitionalDisplayFlag;
            // Debug log only; it does not change any state.
            LogDebug("Cscl031200ViewModel Item Transfer 02", "OnFrontNavigatingInitialize");

            //（2）10連絡定期乗車券利用とそれ以外で処理を分ける必要がある。
            if (Entity.TransitionTreatFlag)
            {
                // The second fetch passes the flag (always true here), and its result replaces the
                // session entry read above.
                await _cscl031200Service.GetCommuterPassInfoOfNewRouteAsync(Entity.TransitionTreatFlag);

            }

            // Re-read so the TransferAccountFlg check uses the latest result, whether or not the
            // second fetch ran.
            newRouteResult = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassInfoOfNewRouteResult>();

            //Session情報からCSCL0312_口座情報を取得する（変更ボタンでは非表示）
            if (newRouteResult.CardList[0].RefundInfo.Pass.TransferAccountFlg)
            {
                // 返金口座情報が存在する場合、CSCL0112に遷移(戻るボタンボタン押下時はCSWV0305に遷移させる。)
                var transition = NavigateTo(typeof(Cscl011200ViewModel));
                // Forward means this screen is not shown; navigation continues to
                // Cscl011200ViewModel instead.
                return NavigationInitilizeResult.Forward(transition);
            }
            else
            {
                // With no transfer account, the screen is shown and OnFrontNavigated runs next.
                return NavigationInitilizeResult.Succeed;
            }
        }
        else if (bizSessionInfo.BusinessKbn == BusinessKbn.SalesOfCommuterPassUpdate_020000 && bizSessionInfo.ViewIdHistory[^1] == "CSCL0305")
        {
            // 既存ルート特例
            await _cscl031200Service.GetCommuterPassInfoOfKnownRouteAsync();

            // For the known route, CardList is a single object, not a list, so there is no index
            // here.
            var knownRouteResult = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassInfoOfKnownRouteResult>();
            // Same role as in the new-route branch: this flag gates the second fetch and the
            // Guidance9 message.
            Entity.TransitionTreatFlag = knownRouteResult.CardList.RefundInfo.Pass.TransitionalDisplayFlag;
            if (Entity.TransitionTreatFlag)
            {
                // As in the new-route branch, the second fetch with the flag set replaces the
                // session result.
                await _cscl031200Service.GetCommuterPassInfoOfKnownRouteAsync(Entity.TransitionTreatFlag);
            }
            // Re-read after the optional second fetch, for the same reason as in the new-route
            // branch.
            knownRouteResult = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassInfoOfKnownRouteResult>();

            //Session情報からCSCL0312_口座情報を取得する（検索結果アクセスでは非表示）
            if (knownRouteResult.CardList.RefundInfo.Pass.TransferAccountFlg)
            {
                // 口座情報が存在する場合、CSCL0112に遷移(戻るボタンボタン押下時はCSCL0305に遷移させる。)
                var transition = NavigateTo(typeof(Cscl011200ViewModel), false);
                // Unlike the new-route branch, this NavigateTo call passes false as its second
                // argument.
                return NavigationInitilizeResult.Forward(transition);
            }
            else
            {
                // No transfer account, so this screen is displayed.
                return NavigationInitilizeResult.Succeed;
            }
        }
        else
        {
            // Any other kind or previous screen shows this screen without fetching anything.
            return NavigationInitilizeResult.Succeed;
        }
    }


    /// <summary>
    /// 画面遷移終了
    /// </summary>
    /// <returns>Task（次の動作状態）</returns>
    protected override Task<INavigationRequest> OnFrontNavigated()
    {
        // Records "CSCL0312" in the view history on every forward arrival; OnBackNavigated adds
        // the same id again, so the history can hold it more than once.
        BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0312");

        // Session情報CheckDestinationBankAccountResultから取得します。（仕様詳細：3.6.参照）
        // API通信の後Session情報を取得しておく
        var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // The card may be absent; the null check further down sets NoCreditCardInformation in that
        // case.
        var responseCreditCard = BusinessManager.Session.Get<IUserSessionStore, UserInfo>().SelectedIcCardInfo.CardInfo.UserInfo.CreditCard;
        var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
        // Only the account holder name is taken from this result, and only when TransferAccountFlg
        // is true.
        var checkResult = BusinessManager.Session.Get<IBusinessSessionStore, CheckDestinationBankAccountResult>();

        // These four sets drive the label, image and section2 flags after the branch. A type can
        // be in several sets: STUDENT_COMMUTER_RAILWAY_PASS is in commuterRailwayPass,
        // schoolCommuterPassImage and section2 but not schoolCommuterPass. It therefore shows the
        // commuter label, the school image and section2, but not the school label.
        int[] commuterRailwayPass = { PassTypes.COMMUTER_RAILWAY_PASS,              // 通勤定期
                                        PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS,      // 特定区間通勤定期
                                        PassTypes.STUDENT_COMMUTER_RAILWAY_PASS};      // 学割通勤定期
        // Drives SchoolCommuterPassLabelIsVisiable for both faces.
        int[] schoolCommuterPass = { PassTypes.STUDENT_RAILWAY_PASS,                  // 学生定期区間
                                     PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS}; 　    //特定区間学生定期
        // Differs from schoolCommuterPass only by also holding STUDENT_COMMUTER_RAILWAY_PASS, so
        // that type gets the school image without the school label.
        int[] schoolCommuterPassImage = { PassTypes.STUDENT_RAILWAY_PASS,                  // 学生定期区間
                                     PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS, // 特定区間学生定期
                                     PassTypes.STUDENT_COMMUTER_RAILWAY_PASS };  //学割通勤定期
        // Besides Section2IsVisiable, this set also picks the face image: a member gets
        // SpecificSectionImgChange, any other type gets NormalImgChange.
        int[] section2 = { PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS,               // 特定区間通勤定期
                           PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS,               // 特定区間学生定期
                           PassTypes.STUDENT_COMMUTER_RAILWAY_PASS };          // 学割通勤定期
        // Only BusinessKbn is checked here, not the history, so every kind other than 010000 reads
        // the known-route result.
        if (bizInfo.BusinessKbn == BusinessKbn.SalesOfCommuterPassUpdate_010000)
        {
            // 新規ルート特例
            var newRouteResult = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassInfoOfNewRouteResult>();
            #region Session情報からCSCL0312_現在の定期券表面情報を取得する。
            // TicketFaceBefore holds the pass currently on the card; TicketFace, filled further
            // down, holds the pass after the change.
            var ticketFaceBeforeData = newRouteResult.CardList[0].CommuterPassInfo.TicketFaceBefore;
            // In the new-route case the back button follows TransferAccountFlg; the known-route
            // branch always sets it to true. IsShowBackButton takes the value after the branch.
            Entity.BackBtnViewFlag = newRouteResult.CardList[0].RefundInfo.Pass.TransferAccountFlg;
            Entity.TicketFaceBefore.PassType = ticketFaceBeforeData.PassType;
            Entity.TicketFaceBefore.DepartureStationName1 = ticketFaceBeforeData.DepartureStationName1;
            Entity.TicketFaceBefore.ArrivalStationName1 = ticketFaceBeforeData.ArrivalStationName1;
            Entity.TicketFaceBefore.DepartureStationName2 = ticketFaceBeforeData.DepartureStationName2;
            Entity.TicketFaceBefore.ArrivalStationName2 = ticketFaceBeforeData.ArrivalStationName2;
            // Converts the start and end dates into three period strings through the out
            // parameters; each one is copied to the matching PeriodText field.
            BusinessManager.EditValidPeriod(
                        ticketFaceBeforeData.StartDate,
                        ticketFaceBeforeData.EndDate,
                        null,
                        out var beforePeriodText1,
                        out var beforePeriodText2,
                        out var beforePeriodText4);
            Entity.TicketFaceBefore.PeriodText1 = beforePeriodText1;
            Entity.TicketFaceBefore.PeriodText2 = beforePeriodText2;
            Entity.TicketFaceBefore.PeriodText4 = beforePeriodText4;

            // For example, a TWO_ZONE_COMMUTER_RAILWAY_PASS gets the specific-section image, while
            // a COMMUTER_RAILWAY_PASS gets the normal one.
            if (section2.Contains(Entity.TicketFaceBefore.PassType))
            {
                Entity.TicketFaceBefore.IcCardFaceImage = TicketImageType.SpecificSectionImgChange;
            }
            else
            {
                Entity.TicketFaceBefore.IcCardFaceImage = TicketImageType.NormalImgChange;
            }

            #region 経由都道府県画面について
            // A null or empty value here later hides both the route label and the route value for
            // this face.
            Entity.TicketFaceBefore.RoutedStation = ticketFaceBeforeData.RoutedStationSummaryDisplay;
            #endregion

            // The last usable day comes from the refund info rather than from the ticket face.
            Entity.TicketFaceBefore.LastDayUser = newRouteResult.CardList[0].RefundInfo.Pass.LastDate; // 通勤：150日期 学割：150日期
            #endregion
            // Fare is copied only for the new face; ExecCmdPaySettlementClick uses it as the
            // payment amount.
            var commuterPassInfo = newRouteResult.CardList[0].CommuterPassInfo.TicketFace;
            Entity.TicketFace.PassType = commuterPassInfo.PassType;
            Entity.TicketFace.DepartureStationName1 = commuterPassInfo.DepartureStationName1;
            Entity.TicketFace.ArrivalStationName1 = commuterPassInfo.ArrivalStationName1;
            Entity.TicketFace.DepartureStationName2 = commuterPassInfo.DepartureStationName2;
            Entity.TicketFace.ArrivalStationName2 = commuterPassInfo.ArrivalStationName2;
            BusinessManager.EditValidPeriod(
                        commuterPassInfo.StartDate,
                        commuterPassInfo.EndDate,
                        null,
                        out var periodText1,
                        out var periodText2,
                        out var periodText4);
            Entity.TicketFace.PeriodText1 = periodText1;
            Entity.TicketFace.PeriodText2 = periodText2;
            Entity.TicketFace.PeriodText4 = periodText4;
            // This is the amount later placed in both Apple Pay summary items.
            Entity.TicketFace.Fare = commuterPassInfo.Fare;

            if (section2.Contains(Entity.TicketFace.PassType))
            {
                Entity.TicketFace.IcCardFaceImage = TicketImageType.SpecificSectionImgChange;
            }
            else
            {
                Entity.TicketFace.IcCardFaceImage = TicketImageType.NormalImgChange;
            }

            #region 経由都道府県画面について
            Entity.TicketFace.RoutedStation = commuterPassInfo.RoutedStationSummaryDisplay;
            #endregion

            #region 払戻金
            // The refund texts and amount are copied as given; RefundAmount decides whether the
            // refund section is shown.
            Entity.RefundPassFareText = newRouteResult.CardList[0].RefundInfo.Pass.Contents.RefundPassFare;
            Entity.RefundFeeText = newRouteResult.CardList[0].RefundInfo.Pass.Contents.RefundFee;
            Entity.RefundAmount = newRouteResult.CardList[0].RefundInfo.Pass.Contents.RefundAmount;
            Entity.RefundType = newRouteResult.CardList[0].RefundInfo.Pass.Contents.RefundType;

            // RefundName is set only for the CREDIT_CARD refund type; otherwise it keeps its
            // earlier value, which the refund visibility checks compare against.
            if (newRouteResult.CardList[0].RefundInfo.Pass.Contents.RefundType == GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.CREDIT_CARD)
            {
                Entity.RefundName = newRouteResult.CardList[0].RefundInfo.Pass.CreditCard.RefundName;
            }
            #endregion

            // Copied to the entity because it later drives RefundBankAccountInfoIsVisiable.
            Entity.TransferAccountFlg = newRouteResult.CardList[0].RefundInfo.Pass.TransferAccountFlg;

            // Bank text comes from BizSessionInfo.RefundAccountInformation, while the holder name
            // comes from CheckDestinationBankAccountResult.
            if (newRouteResult.CardList[0].RefundInfo.Pass.TransferAccountFlg == true)
            {
                // 口座情報
                Entity.BankNameText = bizInfo.RefundAccountInformation.BankName;
                // Copied as stored in the session, with no formatting applied.
                Entity.BankBranchNameText = bizInfo.RefundAccountInformation.BankBranchName;
                // Only Type_Ordinary gives "普通"; every other account type is shown as "当座".
                if (bizInfo.RefundAccountInformation.AccountType == AccountType.Type_Ordinary)
                {
                    Entity.AccountTypeText = "普通";
                }
                else
                {
                    Entity.AccountTypeText = "当座";
                }
                // The account number is copied as stored in the session.
                Entity.AccountNumberText = bizInfo.RefundAccountInformation.AccountNumber;
                // Last name then first name, joined with no separator; for example "A" and "B"
                // give "AB".
                Entity.AccountHolderText = new StringBuilder().Append(checkResult.CardList.RefundInfo.BankAccount.AccountLastName).Append(checkResult.CardList.RefundInfo.BankAccount.AccountFirstName).ToString();
            }

            if (responseCreditCard != null)
            {
                // Classifies CardPeriod into an AvailableCreditCardCode; the branches below and
                // the button flags all key off this value.
                Entity.CreditCardExpireDateType = BusinessManager.ValidateCreditCardExpireDate(responseCreditCard.CardPeriod);
            }
            else
            {
                // With no card on the user, the register-card button can appear on iOS.
                Entity.CreditCardExpireDateType = AvailableCreditCardCode.NoCreditCardInformation;
            }

            // Brand image and card number are filled only for After or NotEntered, the same states
            // that show the card button.
            if (Entity.CreditCardExpireDateType == AvailableCreditCardCode.After||
                Entity.CreditCardExpireDateType == AvailableCreditCardCode.NotEntered)
            {
                // The "_Type1" suffix is passed with the card type to pick the brand image name.
                Entity.CreditCardBrandImage = BusinessManager.GetCreditCardImageName(responseCreditCard.CardType, "_Type1");
                // The card number is copied as held in the user session.
                Entity.CreditCardNumber = responseCreditCard.CardNumber;
            }
            #region カード情報修正ボタンのテキスト
            if (Entity.CreditCardExpireDateType == AvailableCreditCardCode.After)
            {
                // Formats the card period as "yyyy年M月" and inserts it into message MICL000000254,
                // which becomes the card button text.
                var dateString = BusinessManager.GetDateString(responseCreditCard.CardPeriod, false, "yyyy年M月");
                // Only the After state gets this text; Guidance7 is shown in the same state.
                Entity.CreditCardExpireDate = BusinessManager.GetMessage("MICL000000254", dateString);
            }
            #endregion
            // TerminalOs limits the register-card button to iOS terminals.
            Entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;

            // This enable flag is copied to ChangeBankBtnIsVisiable after the branch, so the
            // bank-change button appears only when there is a transfer account.
            Entity.ChangeBankBtnEnableFlag = newRouteResult.CardList[0].RefundInfo.Pass.TransferAccountFlg;


        }
        else  // 既存ルート特例
        {
            //▼CSCL0305のBODYクラスをCSCL0312にデータ連携する。
            var result = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassInfoOfKnownRouteResult>();
            // The known-route result has a single CardList entry instead of a list, so all reads
            // go through this one object.
            var knownRouteResult = result.CardList;
            // The known route always shows the back button, whatever TransferAccountFlg says.
            Entity.BackBtnViewFlag = true;
            #region Session情報からCSCL0312_現在の定期券表面情報を取得する
            // The current-pass fields are copied in the same order as in the new-route branch.
            Entity.TicketFaceBefore.PassType = knownRouteResult.CommuterPassInfo.TicketFaceBefore.PassType;
            Entity.TicketFaceBefore.DepartureStationName1 = knownRouteResult.CommuterPassInfo.TicketFaceBefore.DepartureStationName1;
            Entity.TicketFaceBefore.ArrivalStationName1 = knownRouteResult.CommuterPassInfo.TicketFaceBefore.ArrivalStationName1;
            Entity.TicketFaceBefore.DepartureStationName2 = knownRouteResult.CommuterPassInfo.TicketFaceBefore.DepartureStationName2;
            Entity.TicketFaceBefore.ArrivalStationName2 = knownRouteResult.CommuterPassInfo.TicketFaceBefore.ArrivalStationName2;
            // Same three-part period formatting as the new-route branch, here for the current
            // pass.
            BusinessManager.EditValidPeriod(
                        knownRouteResult.CommuterPassInfo.TicketFaceBefore.StartDate,
                        knownRouteResult.CommuterPassInfo.TicketFaceBefore.EndDate,
                        null,
                        out var beforePeriodText1,
                        out var beforePeriodText2,
                        out var beforePeriodText4);
            // The three period strings are copied into the current-pass face.
            Entity.TicketFaceBefore.PeriodText1 = beforePeriodText1;
            Entity.TicketFaceBefore.PeriodText2 = beforePeriodText2;
            Entity.TicketFaceBefore.PeriodText4 = beforePeriodText4;
            // 特定区間通勤定期 or 特定区間学生定期 or 学割通勤定期 の場合、Section2を表示
            if (section2.Contains(Entity.TicketFaceBefore.PassType))
            {
                // The same section2 rule as the new-route branch selects the face image.
                Entity.TicketFaceBefore.IcCardFaceImage = TicketImageType.SpecificSectionImgChange;
            }
            else
            {
                // Types outside section2 get the normal face image.
                Entity.TicketFaceBefore.IcCardFaceImage = TicketImageType.NormalImgChange;
            }

            #region 経由都道府県画面について
            // Empty here hides the route row for the current face.
            Entity.TicketFaceBefore.RoutedStation = knownRouteResult.CommuterPassInfo.TicketFaceBefore.RoutedStationSummaryDisplay;
            #endregion
            // As in the new-route branch, the last usable day comes from the refund info.
            Entity.TicketFaceBefore.LastDayUser = knownRouteResult.RefundInfo.Pass.LastDate; // 通勤：150日期 学割：150日期
            #endregion

            #region Session情報からCSCL0312_変更後の定期券情報を取得する
            // The after-change pass is filled the same way, including Fare.
            Entity.TicketFace.PassType = knownRouteResult.CommuterPassInfo.TicketFace.PassType;
            Entity.TicketFace.DepartureStationName1 = knownRouteResult.CommuterPassInfo.TicketFace.DepartureStationName1;
            Entity.TicketFace.ArrivalStationName1 = knownRouteResult.CommuterPassInfo.TicketFace.ArrivalStationName1;
            Entity.TicketFace.DepartureStationName2 = knownRouteResult.CommuterPassInfo.TicketFace.DepartureStationName2;
            Entity.TicketFace.ArrivalStationName2 = knownRouteResult.CommuterPassInfo.TicketFace.ArrivalStationName2;
            // Formats the period of the after-change pass into its three strings.
            BusinessManager.EditValidPeriod(
                        knownRouteResult.CommuterPassInfo.TicketFace.StartDate,
                        knownRouteResult.CommuterPassInfo.TicketFace.EndDate,
                        null,
                        out var periodText1,
                        out var periodText2,
                        out var periodText4);
            // The period strings are copied into the after-change face.
            Entity.TicketFace.PeriodText1 = periodText1;
            Entity.TicketFace.PeriodText2 = periodText2;
            Entity.TicketFace.PeriodText4 = periodText4;
            // Used as the payment amount by the pay command.
            Entity.TicketFace.Fare = knownRouteResult.CommuterPassInfo.TicketFace.Fare;
            // 特定区間通勤定期 or 特定区間学生定期 or 学割通勤定期 の場合、Section2を表示
            if (section2.Contains(Entity.TicketFace.PassType))
            {
                // Same image rule for the after-change face.
                Entity.TicketFace.IcCardFaceImage = TicketImageType.SpecificSectionImgChange;
            }
            else
            {
                // Normal image for types outside section2.
                Entity.TicketFace.IcCardFaceImage = TicketImageType.NormalImgChange;
            }

            #region 経由都道府県画面について
            // Empty here hides the route row for the after-change face.
            Entity.TicketFace.RoutedStation = knownRouteResult.CommuterPassInfo.TicketFace.RoutedStationSummaryDisplay;
            #endregion
            #endregion

            #region 払戻金
            // The refund fields are copied the same way as in the new-route branch.
            Entity.RefundPassFareText = knownRouteResult.RefundInfo.Pass.Contents.RefundPassFare;
            // The refund fee text is copied as given.
            Entity.RefundFeeText = knownRouteResult.RefundInfo.Pass.Contents.RefundFee;
            // Zero hides both refund sections after the branch.
            Entity.RefundAmount = knownRouteResult.RefundInfo.Pass.Contents.RefundAmount;
            // The refund type feeds the credit-card and pay refund visibility checks.
            Entity.RefundType = knownRouteResult.RefundInfo.Pass.Contents.RefundType;

            // Compares against the new-route RefundTypes constant, the same one used by the
            // visibility checks below.
            if(knownRouteResult.RefundInfo.Pass.Contents.RefundType == GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.CREDIT_CARD)
            {
                // Set only in the CREDIT_CARD case, as in the new-route branch.
                Entity.RefundName = knownRouteResult.RefundInfo.Pass.CreditCard.RefundName;
            }
            #endregion

            // The known-route transfer flag is stored just as in the new-route branch.
            Entity.TransferAccountFlg = knownRouteResult.RefundInfo.Pass.TransferAccountFlg;

            // The bank text sources are the same as in the new-route branch.
            if (knownRouteResult.RefundInfo.Pass.TransferAccountFlg == true)
            {
                // 口座情報
                Entity.BankNameText = bizInfo.RefundAccountInformation.BankName;
                // The branch name is copied as stored.
                Entity.BankBranchNameText = bizInfo.RefundAccountInformation.BankBranchName;
                // Any type other than Type_Ordinary is shown as "当座".
                if (bizInfo.RefundAccountInformation.AccountType == AccountType.Type_Ordinary)
                {
                    // Ordinary account label.
                    Entity.AccountTypeText = "普通";
                }
                else
                {
                    // Label used for every non-ordinary account type.
                    Entity.AccountTypeText = "当座";
                }
                // The account number is copied as stored.
                Entity.AccountNumberText = bizInfo.RefundAccountInformation.AccountNumber;
                // The holder name is joined without a separator, as in the new-route branch.
                Entity.AccountHolderText = new StringBuilder().Append(checkResult.CardList.RefundInfo.BankAccount.AccountLastName).Append(checkResult.CardList.RefundInfo.BankAccount.AccountFirstName).ToString();

            }

            // Same card classification as in the new-route branch.
            if (responseCreditCard != null)
            {
                // The expiry state decides the card button, the register button and Guidance7.
                Entity.CreditCardExpireDateType = BusinessManager.ValidateCreditCardExpireDate(responseCreditCard.CardPeriod);
            }
            else
            {
                // No card on the user gives NoCreditCardInformation.
                Entity.CreditCardExpireDateType = AvailableCreditCardCode.NoCreditCardInformation;
            }

            // Brand image and number are filled only in the states that show the card button.
            if (Entity.CreditCardExpireDateType == AvailableCreditCardCode.After ||
                Entity.CreditCardExpireDateType == AvailableCreditCardCode.NotEntered)
            {
                // The brand image name is built from the card type and the "_Type1" suffix.
                Entity.CreditCardBrandImage = BusinessManager.GetCreditCardImageName(responseCreditCard.CardType, "_Type1");
                // The card number is copied for display.
                Entity.CreditCardNumber = responseCreditCard.CardNumber;

            }
            #region カード情報修正ボタンのテキスト
            // The button text is built only for After.
            if (Entity.CreditCardExpireDateType == AvailableCreditCardCode.After)
            {
                // Formats the card period as "yyyy年M月" for the message.
                var dateString = BusinessManager.GetDateString(responseCreditCard.CardPeriod, false, "yyyy年M月");
                // The formatted date is inserted into message MICL000000254.
                Entity.CreditCardExpireDate = BusinessManager.GetMessage("MICL000000254", dateString);
            }
            #endregion
            // Read later for the iOS-only register button.
            Entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;

            // Controls whether the bank-change button is shown.
            Entity.ChangeBankBtnEnableFlag = knownRouteResult.RefundInfo.Pass.TransferAccountFlg;

        }

        // Applies the branch's back-button decision to the base screen.
        IsShowBackButton = Entity.BackBtnViewFlag;
        // Each flag is a membership test of the face's PassType in the sets above, done the same
        // way for both faces.
        Entity.TicketFaceBefore.CommuterPassLabelIsVisiable = commuterRailwayPass.Contains(Entity.TicketFaceBefore.PassType);
        Entity.TicketFaceBefore.SchoolCommuterPassLabelIsVisiable = schoolCommuterPass.Contains(Entity.TicketFaceBefore.PassType);
        Entity.TicketFaceBefore.SchoolCommuterPassImageIsVisiable = schoolCommuterPassImage.Contains(Entity.TicketFaceBefore.PassType);
        Entity.TicketFaceBefore.Section2IsVisiable = section2.Contains(Entity.TicketFaceBefore.PassType);
        // Null and empty are treated alike, hiding both the label and the value.
        Entity.TicketFaceBefore.RoutedStationLabelIsVisiable = !string.IsNullOrEmpty(Entity.TicketFaceBefore.RoutedStation);
        Entity.TicketFaceBefore.RoutedStationIsVisiable = !string.IsNullOrEmpty(Entity.TicketFaceBefore.RoutedStation);
        // The same set tests are applied to the after-change face.
        Entity.TicketFace.CommuterPassLabelIsVisiable = commuterRailwayPass.Contains(Entity.TicketFace.PassType);
        Entity.TicketFace.SchoolCommuterPassLabelIsVisiable = schoolCommuterPass.Contains(Entity.TicketFace.PassType);
        Entity.TicketFace.SchoolCommuterPassImageIsVisiable = schoolCommuterPassImage.Contains(Entity.TicketFace.PassType);
        Entity.TicketFace.Section2IsVisiable = section2.Contains(Entity.TicketFace.PassType);
        // The route label and value on the after-change face are hidden together.
        Entity.TicketFace.RoutedStationLabelIsVisiable = !string.IsNullOrEmpty(Entity.TicketFace.RoutedStation);
        Entity.TicketFace.RoutedStationIsVisiable = !string.IsNullOrEmpty(Entity.TicketFace.RoutedStation);

        // Any non-zero refund amount shows the refund pass section.
        Entity.RefundPassInfoIsVisiable = Entity.RefundAmount != 0;
        // Shown only when the type is CREDIT_CARD and RefundName is the CREDIT_CARD name; a
        // RefundName of APPLE_PAY shows the pay row below instead.
        Entity.RefundCreditCardInfoIsVisiable = Entity.RefundType == GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.CREDIT_CARD
            && Entity.RefundName == GetCommuterPassInfoOfKnownRouteResult.CardListItem.RefundInfoResponse.PassResponse.CreditCardResponse.RefundNames.CREDIT_CARD;
        // Requires the same CREDIT_CARD type as the row above, so these two rows differ only by
        // RefundName.
        Entity.RefundPayInfoIsVisiable = Entity.RefundType == GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse.PassResponse.ContentsResponse.RefundTypes.CREDIT_CARD
            && Entity.RefundName == GetCommuterPassInfoOfKnownRouteResult.CardListItem.RefundInfoResponse.PassResponse.CreditCardResponse.RefundNames.APPLE_PAY;
        // The bank account section follows TransferAccountFlg.
        Entity.RefundBankAccountInfoIsVisiable = Entity.TransferAccountFlg;

        // Uses the same non-zero test as the refund pass section.
        Entity.RefundInfoLabelIsVisiable = Entity.RefundAmount != 0;
        // TransitionTreatFlag is set only during forward initialization; in the else path it keeps
        // the entity's earlier value.
        if (Entity.TransitionTreatFlag == true)
        {
            // Message MICL000000318 is shown only with the transitional flag.
            Entity.Guidance9IsVisiable = true;
            Entity.Guidance9Text = BusinessManager.GetMessage("MICL000000318");
        }
        else
        {
            // The text is cleared as well as hidden, so no earlier message remains.
            Entity.Guidance9IsVisiable = false;
            Entity.Guidance9Text = "";
        }
        // These two guidance messages are set unconditionally.
        Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000073");
        Entity.Guidance8Text = BusinessManager.GetMessage("MWCL000000040");
        // The card button is shown for After or NotEntered, matching where the brand image and
        // number were filled.
        Entity.CreditCardBtnIsVisiable = Entity.CreditCardExpireDateType == AvailableCreditCardCode.After
            || Entity.CreditCardExpireDateType == AvailableCreditCardCode.NotEntered;
        // Shown only on iOS when there is no card information or the state is NotMatch; for
        // example, an iOS user with no card sees it, while an Android user never does.
        Entity.RegisterCreditCardBtnIsVisiable = Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs
            && (Entity.CreditCardExpireDateType == AvailableCreditCardCode.NoCreditCardInformation
            || Entity.CreditCardExpireDateType == AvailableCreditCardCode.NotMatch);
        // Guidance7 is shown with the After state.
        Entity.Guidance7IsVisiable = Entity.CreditCardExpireDateType == AvailableCreditCardCode.After;
        // Copies the enable flag set in the branch.
        Entity.ChangeBankBtnIsVisiable = Entity.ChangeBankBtnEnableFlag;
        // The screen stays in place once the entity is filled.
        return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// カード情報修正ボタン押下時の動作
    /// </summary>
    /// <returns>Task（次の動作状態）</returns>
    private async Task<INavigationRequest> ExecCmdCreditSettlementClick()
    {
        // The gate check runs first, before the confirmation dialog is shown.
        await BusinessManager.CheckInsideGate();
        // Read now; its SettlementInfo is replaced once the user confirms.
        BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

        // ConfirmModalViewを表示
        if (!await Dialog.ShowConfirm(
                BusinessManager.GetMessage("MWCL000000115"),
                BusinessManager.GetMessage("MWCL000000011"),
                BusinessManager.GetMessage("MWCL000000117"),
                BusinessManager.GetMessage("MWCL000000116")))
        {
            // If the user declines, the session and the entity are left unchanged.
            return NoNavigation;
        }

        // クレジット利用選択時
        bizSessionInfo.SettlementInfo = new BizSessionInfo.SettlementInfoInnerClass
        {
            SettlementMode = BizSessionInfo.SettlementInfoInnerClass.SettlementModeCredit,
            SettlementToken = null,
        };

        // The new-route kind calls the purchase with false as its second argument; other kinds use
        // the call with the entity alone.
        if (bizSessionInfo.BusinessKbn == BusinessKbn.SalesOfCommuterPassUpdate_010000) // 新規ルート特例
        {
            // Purchases using the SettlementInfo just stored in the session.
            await _cscl031200Service.PurchaseCommuterPassAsync(Entity, false);
        }
        else
        {
            // Purchase call for the known-route kinds.
            await _cscl031200Service.PurchaseCommuterPassAsync(Entity);
        }

        // Leaves a result code, the source view id and message MICL000000256 for the list screen
        // reached next.
        UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        // Marks the outcome as a commuter-pass update.
        userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.SalesOfCommuterPassUpdate;
        // Records this screen as the source.
        userInfo.LandeniaListInfo.ViewId = "CSCL0312";
        // The message shown after navigation.
        userInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000256");


        // Reached only after the purchase await completes without throwing.
        return NavigateTo(typeof(Cscl010100ViewModel), true);
    }

    /// <summary>
    /// Apple Pay決済ボタン押下時の動作
    /// </summary>
    /// <param name="taskCompletion">TaskCompletionSource処理状態ステータス</param>
    /// <returns>Task（次の動作状態）</returns>
    private async Task<INavigationRequest> ExecCmdPaySettlementClick(TaskCompletionSource<bool> taskCompletion)
    {
        // The gate check runs before the payment items are built.
        await BusinessManager.CheckInsideGate();

        // ボタンタイプによって合計金額をセットする。
        var paymentSummaryItemsInfoList = new List<ApplePayParamsEntity.PaymentSummaryItem>();

        // Both summary items carry TicketFace.Fare; for a Fare of 10000, the item labelled
        // MICL000000305 and the total labelled MICL000000306 are both 10000.
        var paymentSummaryItemsInfo = new ApplePayParamsEntity.PaymentSummaryItem(BusinessManager.GetMessage("MICL000000305"), Entity.TicketFace.Fare);
        // Added first, so the item comes before the total.
        paymentSummaryItemsInfoList.Add(paymentSummaryItemsInfo); // paymentSummaryItemsInfoListに商品情報を追加

        // The total equals the single item's amount.
        var totalFareItemInfo = new ApplePayParamsEntity.PaymentSummaryItem(BusinessManager.GetMessage("MICL000000306"), Entity.TicketFace.Fare);
        // Added second, as the total.
        paymentSummaryItemsInfoList.Add(totalFareItemInfo); // paymentSummaryItemsInfoListに合計情報を追加
        // Replaces the item list on the params built during initialization; earlier items are
        // discarded on each press.
        Entity.ApplePayParams.PaymentSummaryItems = paymentSummaryItemsInfoList; // ApplePayParamsに詰める
        // Completes the caller's task with true once the items are set.
        taskCompletion.SetResult(true);
        // No screen change happens from this step.
        return NoNavigation;
    }

    /// <summary>
    /// 戻るボタン押下時の動作
    /// </summary>
    /// <returns>Task（次の動作状態）</returns>
    private async Task<INavigationRequest> ExecCmdCancelClick()
    {
        // Confirmation before leaving; declining keeps the user on this screen.
        if (!await Dialog.ShowConfirm(
            BusinessManager.GetMessage("MWCL000000118"),
            BusinessManager.GetMessage("MWCL000000012"),
            BusinessManager.GetMessage("MWCL000000120"),
            BusinessManager.GetMessage("MWCL000000119")))
        {
            // Nothing in the session is changed when the user declines.
            return NoNavigation;
        }
        #region USER_INFOに戻るフラグ、resultMessageを格納して遷移
        // A Back code with a null ResultMessage tells the list screen that no purchase message is
        // to be shown.
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        // Marks the outcome as going back.
        userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.Back;
        // Records this screen as the source.
        userInfo.LandeniaListInfo.ViewId = "CSCL0312";
        // A null message means nothing is shown.
        userInfo.LandeniaListInfo.ResultMessage = null;
        #endregion
        // ICOCA一覧画面(CSCL0101)に遷移
        return NavigateTo(typeof(Cscl010100ViewModel), true);
    }

    /// <summary>
    /// 「銀行口座を変更する」ボタン押下時の動作
    /// </summary>
    /// <returns>Task（次の動作状態）</returns>
    private INavigationRequest ExecCmdChangeBankAccountClick()
    {
        // 前画面に戻る
        return GoBack(null);
    }
    /// <summary>
    /// 「料金改定およびICOCAの有効期間の延伸について」ボタン押下時の動作
    /// </summary>
    /// <returns>Task（次の動作状態）</returns>
    private async Task<INavigationRequest> ExecCmdChangeRefundHelpLinkClick()
    {
        // The URL comes from the app master's browse URLs.
        string url = BusinessManager.AppMasterInfo.BrowseUrls.CSCL0312RefundCalculationLink;
        // Opens in the device's default browser.
        await _platformUtility.OpenBrowser(url, BrowserMode.DeviceDefault);

        // The screen itself does not change.
        return NoNavigation;
    }

    /// <summary>
    /// 「同意して支払いに進む」ボタン押下時の動作
    /// </summary>
    /// <param name="settlementToken">SettlementToken</param>
    /// <returns>Task（次の動作状態）</returns>
    private async Task<INavigationRequest> ExecCmdPayAgreeClick(string settlementToken)
    {
        // Stores Apple Pay mode with the token from the view, then follows the same purchase and
        // result path as the credit command.
        BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        bizSessionInfo.SettlementInfo = new BizSessionInfo.SettlementInfoInnerClass
        {
            SettlementMode = BizSessionInfo.SettlementInfoInnerClass.SettlementModeApplePay,
            SettlementToken = settlementToken,

        };

        // The new-route kind passes false as the second argument, as in the credit path.
        if (bizSessionInfo.BusinessKbn == BusinessKbn.SalesOfCommuterPassUpdate_010000) // 新規ルート特例
        {
            // Purchase for the new-route kind.
            await _cscl031200Service.PurchaseCommuterPassAsync(Entity, false);
        }
        else
        {
            // Purchase for the known-route kinds.
            await _cscl031200Service.PurchaseCommuterPassAsync(Entity);
        }

        // The same result data as the credit path is left for the list screen.
        UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        // Commuter-pass update code.
        userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.SalesOfCommuterPassUpdate;
        // Source view id.
        userInfo.LandeniaListInfo.ViewId = "CSCL0312";
        // The same success message as the credit path.
        userInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000256");

        // Navigation happens only after the purchase has completed.
        return NavigateTo(typeof(Cscl010100ViewModel), true);
    }

    /// <summary>
    /// 「キャンセル」ボタン押下時の動作
    /// </summary>
    /// <returns>Task（次の動作状態）</returns>
    private INavigationRequest ExecCmdPayCancelClick()
    {
        // 如何なる動作も行わない
        return NoNavigation;
    }

    /// <summary>
    /// 「右上の（？）」ボタン押下時の動作
    /// </summary>
    /// <returns>Task（次の動作状態）</returns>
    private async Task<INavigationRequest> ExecCmdPayHelpClick()
    {
        // Help URL from the app master's browse URLs.
        string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0312ApplePayHelpLink;
        // Opens in the device's default browser.
        await _platformUtility.OpenBrowser(url, BrowserMode.DeviceDefault);
        // Stays on this screen.
        return NoNavigation;
    }

    /// <summary>
    /// 後退先画面の初期化を行います。
    /// ※OnBackNavigatedが呼ばれる前の前処理となります。
    /// ※Executeメソッドが終了するまでは、画面はロックされます。
    /// </summary>
    /// <returns>Task（状態フラグ）</returns>
    protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
        // Going back to this screen does not fetch anything, so Entity keeps the values set on the
        // last forward arrival.
        return Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// 画面遷移開始
    /// </summary>
    /// <returns>Task（次の動作状態）</returns>
    protected override Task<INavigationRequest> OnBackNavigated()
    {
        // Adds "CSCL0312" to the history again on a back arrival.
        BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0312");
        // No further navigation after a back arrival.
        return Task.FromResult(NoNavigation);

    }

    /// <summary>
    /// 注文情報をApple Payの注文情報形式に変換する
    /// </summary>
    /// <returns>Apple Payの注文情報</returns>
    private ApplePayParamsEntity ItemTransferToCreateApplePayParams()
    {
        // MerchantIdentifier:定期券変更（申込の大人、小人・障がい者用のマーチャント番号fをセット
        return new ApplePayParamsEntity(
            BusinessManager.AppMasterInfo.PaymentSheetInfo.MerchantIdentifier,
            ApplePayParamsEntity.PaymentButtonType.Buy,
            //PaymentData
            BusinessManager.AppMasterInfo.TestMode && BusinessManager.AppMasterInfo.TestInfo.UsePaymentData,
            BusinessManager.AppMasterInfo.TestInfo.PaymentData);
    }
    #endregion
}
