/*
 * Drives the confirmation step of a school commuter pass application. On forward arrival it reads
 * the fare result and the application data from the business session. It decides whether the
 * chosen start date must move to the business date plus the student card lead time, and fills the
 * bound entity with route, validity period, fare and guidance text. When the apply command runs,
 * the school name, school address and applicant address are checked field by field. Only after a
 * confirmation dialog are they written back to the business session before moving to the
 * completion screen. The cancel link instead resets the user session's list information and
 * returns to the top screen.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.Cscl03;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl03
{
    /// <summary>
    /// 通学定期券申込確認ビューモデル
    /// </summary>
    [ScreenInfo("Cscl030700", "通学定期券申込確認")]
    public class Cscl030700ViewModel : BaseViewModel
    {
        #region Entity(Binding Member)

        /// <summary>
        /// Created up front so the lifecycle methods can write to Entity straight away; a
        /// replacement assigned through the property goes through SetProperty.
        /// </summary>
        private Cscl030700Entity _entity = new Cscl030700Entity();
        /// <summary>
        /// 通学定期券申込確認画面のエンティティです。
        /// </summary>
        public Cscl030700Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }

        #endregion

        #region Command(Binding Member)
        /// <summary>
        /// 申し込みボタンクリック時の処理コマンド
        /// </summary>
        public ICommand CmdApplyButtonClicked { get; }

        /// <summary>
        /// 申し込みを取り消すリンククリック時の処理コマンド
        /// </summary>
        public ICommand CmdCancelApplyLinkClicked { get; }

        #endregion

        #region Constructor
        /// <summary>
        ///通学定期券申込確認ビューモデルクラスの新しいインスタンスを初期化します。
        /// </summary>
        public Cscl030700ViewModel()
        {
            // コマンドの作成
            CmdApplyButtonClicked = CreateCommand<string>(nameof(CmdApplyButtonClicked), ExecCmdApplyButtonClicked);
            // Both commands take a string parameter that the handlers do not read; each handler
            // returns a navigation request, and NoNavigation keeps the user on this screen.
            CmdCancelApplyLinkClicked = CreateCommand<string>(nameof(CmdCancelApplyLinkClicked), ExecCmdCancelApplyLinkClicked);
        }

        #endregion

        #region Command Method
        /// <summary>
        /// 申し込みボタン押下時の処理
        /// </summary>
        /// <param name="arg">コマンドパラメータ</param>
        /// <returns>画面遷移リクエストを返却する</returns>
        private async Task<INavigationRequest> ExecCmdApplyButtonClicked(string arg)
        {
            // 入力項目チェック
            bool isError = ValidateInputForStudentPass();
            // Validation has already written the per-field error texts to the entity, so returning
            // here leaves those messages on screen without opening the dialog.
            if (isError)
            {
                return NoNavigation;
            }

            // The texts are looked up in the order title, accept, cancel, body, but ShowConfirm
            // takes them as title, accept, message, cancel.
            var title = BusinessManager.GetMessage("MWCL000000109");
            var accept = BusinessManager.GetMessage("MWCL000000006");
            var cancel = BusinessManager.GetMessage("MWCL000000110");
            var message = BusinessManager.GetMessage("MWCL000000111");

            // 確認ダイアログの表示
            var result = await Dialog.ShowConfirm(title, accept, message, cancel);
            // The session is written only when the user accepts; declining returns NoNavigation
            // and leaves every session value unchanged.
            if (result)
            {
                // 通学定期申込情報のセッションに値を保存
                var bizSession = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
                // The start date saved by the input screen is replaced only when
                // ItemTransferToView found it earlier than the business date plus lead time;
                // otherwise the user's date is kept.
                if (Entity.StartDateAdjustFlag)
                {
                    bizSession.CommuterPassStartDatePeriod.StartDate = Entity.BussinessDateAndLeadTime;
                }

                // These three texts have just passed ValidateInputForStudentPass, so the session
                // receives values that cleared the required, length and full-width checks.
                bizSession.SchoolCommuterPassApplicationInfo.SchoolName = Entity.SchoolNameText;
                bizSession.SchoolCommuterPassApplicationInfo.SchoolAddress = Entity.SchoolAddressText;
                bizSession.SchoolCommuterPassApplicationInfo.StudentAddress = Entity.UserAddressText;

                //本人の住所を学生証SCの表面に記入する場合を想定し、ダミーの画像をセットしておく
                bizSession.SchoolCommuterPassApplicationInfo.StudentIdCardDataHead = BusinessManager.GetDummyStudentCardImage();

                // Cscl030800ViewModel later copies SchoolName and SchoolAddress from this session
                // into AppMasterInfo, which ItemTransferToView uses to prefill the next
                // application.
                return NavigateTo(typeof(Cscl030800ViewModel), true);
            }
            else
            {
                return NoNavigation;
            }
        }

        /// <summary>
        /// 申し込みを取り消すリンク押下時の処理
        /// </summary>
        /// <param name="arg">コマンドパラメータ</param>
        /// <returns>画面遷移リクエストでCSCl01010(券売トップ)への遷移をを返却する</returns>
        private async Task<INavigationRequest> ExecCmdCancelApplyLinkClicked(string arg)
        {
            // Same dialog pattern as the apply command, with its own message IDs.
            var title = BusinessManager.GetMessage("MWCL000000112");
            var accept = BusinessManager.GetMessage("MWCL000000007");
            var cancel = BusinessManager.GetMessage("MWCL000000113");
            var message = BusinessManager.GetMessage("MWCL000000114");

            // 確認ダイアログの表示
            var result = await Dialog.ShowConfirm(title, accept, message, cancel);

            if (result)
            {
                // 券売メイン画面のアレンジ処理
                var userSession = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
                // Before leaving for Cscl010100ViewModel, the user session's list information is
                // reset: the code becomes None, ViewId records this screen as the origin and any
                // earlier ResultMessage is cleared. No business session value is saved on this
                // path.
                userSession.LandeniaListInfo.LandeniaListCode = LandeniaListCode.None;
                userSession.LandeniaListInfo.ViewId = "CSCL0307";
                userSession.LandeniaListInfo.ResultMessage = null;

                return NavigateTo(typeof(Cscl010100ViewModel), true);
            }
            else
            {
                return NoNavigation;
            }
        }
        #endregion

        #region  IScreenLifecycleHandler

        #region OnFrontNavigatingInitialize

        /// <summary>
        /// 画面遷移前の処理を実行します。
        /// </summary>
        /// <returns>
        /// 画面ライフサイクルの初期化結果を返却する
        /// </returns>
        protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // セッション情報を取得
            var bizSession = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            var appSession = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            // ログ開始
            LogDebug(nameof(Cscl030700ViewModel) + " " + nameof(OnFrontNavigatingInitialize), nameof(OnFrontNavigatingInitialize));

            // The data class for this screen ID is checked on the forward-navigate event; its
            // result is not inspected, so Succeed is returned whenever the call does not throw.
            BusinessManager.ValidateDataClass("Cscl0307", BusinessManager.EventFrontNavigate);
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        #endregion

        #region OnFrontNavigated

        /// <summary>
        /// 画面遷移時に呼び出されるイベントハンドラです。
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // ItemTransferToView must run before UpdateViewToView, because the visibility rules
            // read PassType, RouteText, StartDateAdjustFlag and the text fields that the transfer
            // sets.
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0307");

            //URLデータモデルを各データに詰め替え
            ItemTransferToView();

            // 表示制御処理
            UpdateViewToView();

            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        #endregion

        #region OnBackNavigatingInitialize

        /// <summary>
        /// 画面遷移前の処理を実行します。
        /// </summary>
        /// <returns>
        /// 画面ライフサイクルの初期化結果を返却する
        /// </returns>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Back navigation neither refuses nor rebuilds anything here.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        #endregion

        #region OnBackNavigated

        /// <summary>
        /// 画面遷移時に呼び出されるイベントハンドラです。
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // Unlike OnFrontNavigated, this does not call ItemTransferToView or UpdateViewToView,
            // so the entity is not refilled from the session on a back arrival.
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0307");

            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        #endregion

        #endregion

        #region Private Method
        /// <summary>
        /// 値を表示するビューに設定
        /// </summary>
        private void ItemTransferToView()
        {
            //セッションから取得
            var appSession = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            var bizSession = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Every ticket face value below comes from CardList[0], so indexing throws if the fare
            // result holds no cards.
            var getCommuterPassFareResult = BusinessManager.Session.Get<IBusinessSessionStore, GetCommuterPassFareResult>();

            //学割区分が定期乗車券またはをの場合は定期乗車券用の画像を使用するため、学割区分を取得
            int[] commuterPassArray = [
                GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS,
                GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS,
                GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS
            ];

            // The business date is a yyyyMMdd string; the true argument takes it from server time,
            // as the inline note says, and it is parsed just below.
            Entity.BussinessDate = BusinessManager.GetBusinessDateString(true);   //サーバ時間で取得
            Entity.StudentCardSCApproveLeadTime = appSession.LandeniaAppStartupInfo.ScConfirmationLeadTimeDays;    //学生証SCのリードタイム

            //「営業日の日付」と、「学生証SC取得画面の処理日数」を足す
            var date = DateTimeUtility.ParseDateTimeOffset(Entity.BussinessDate, "yyyyMMdd");
            // A null lead time counts as zero days. For example, business day N with a lead time
            // of 5 gives day N+5.
            var date2 = date.AddDays(Entity.StudentCardSCApproveLeadTime ?? 0);
            // The result is stored as yyyy-MM-dd because the comparison and EditValidPeriod use
            // that format. The comparison goes below zero when the saved start date is earlier.
            // For example, a saved day N+2 against day N+5 sets StartDateAdjustFlag to true, while
            // an equal or later date leaves it false.
            Entity.BussinessDateAndLeadTime = DateTimeUtility.ParseDateString(date2, "yyyy-MM-dd");

            //入力画面(Cscl0306)から持ち越している利用開始のセッションと比較した結果
            Entity.StartDateAdjustFlag = DateTimeUtility.Compare(bizSession.CommuterPassStartDatePeriod.StartDate, "yyyy-MM-dd", Entity.BussinessDateAndLeadTime, "yyyy-MM-dd") < 0;

            // The Name2 fields fill the second section, which UpdateViewToView shows only for the
            // three pass types listed in commuterPassArray.
            Entity.DepartureStationName1Text = getCommuterPassFareResult.CardList[0].FareInfo.TicketFace.DepartureStationName1;   //現在出発駅
            Entity.ArrivalStationName1Text = getCommuterPassFareResult.CardList[0].FareInfo.TicketFace.ArrivalStationName1;       //現在到着駅
            Entity.RouteText = getCommuterPassFareResult.CardList[0].FareInfo.TicketFace.RoutedStationSummaryDisplay;      //経由
            Entity.DepartureStationName2Text = getCommuterPassFareResult.CardList[0].FareInfo.TicketFace.DepartureStationName2;  //将来出発駅
            Entity.ArrivalStationName2Text = getCommuterPassFareResult.CardList[0].FareInfo.TicketFace.ArrivalStationName2;      //将来到着駅
            // PassType decides the ticket face image below and also the label and second-section
            // visibility in UpdateViewToView.
            Entity.PassType = getCommuterPassFareResult.CardList[0].FareInfo.TicketFace.PassType;                      //学割区分

            //利用開始日の調整が不要な場合はセッションの「通学定期券利用開始期間」、必要な場合は営業日にリードタイムを足した日付で有効期間を編集
            if (Entity.StartDateAdjustFlag == false)
            {
                // Both branches pass the same Period and differ only in the start date: the user's
                // saved date, or the business date plus lead time when the saved date is too
                // early. The third output goes to ValidityPeriod4Text, and ValidityPeriod3Text is
                // not set here.
                BusinessManager.EditValidPeriod(
                    bizSession.CommuterPassStartDatePeriod.StartDate,
                    null,
                    bizSession.CommuterPassStartDatePeriod.Period,
                    out var startDatePart1,
                    out var startDatePart2,
                    out var startDatePart3);

                Entity.ValidityPeriod1Text = startDatePart1;
                Entity.ValidityPeriod2Text = startDatePart2;
                Entity.ValidityPeriod4Text = startDatePart3;
            }
            else
            {
                BusinessManager.EditValidPeriod(
                    Entity.BussinessDateAndLeadTime,
                    null,
                    bizSession.CommuterPassStartDatePeriod.Period,
                    out var startDatePart1,
                    out var startDatePart2,
                    out var startDatePart3);

                Entity.ValidityPeriod1Text = startDatePart1;
                Entity.ValidityPeriod2Text = startDatePart2;
                Entity.ValidityPeriod4Text = startDatePart3;
            }

            //Cscl0306で選択した期間に応じた金額の取得
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.FareListItem? fareListItem = getCommuterPassFareResult.CardList[0].FareInfo.FareList.Find(s => s.TermOfValidity == int.Parse(bizSession.CommuterPassStartDatePeriod.Period));
            // The fare entry is the one whose TermOfValidity equals the session Period parsed as
            // an integer, and a non-numeric Period makes int.Parse throw. When no entry matches,
            // Fare keeps whatever value the entity already had.
            if (fareListItem != null)
            {
                Entity.Fare = fareListItem.Fare;
            }

            //定期券表面のイメージ
            if (commuterPassArray.Contains(Entity.PassType))
            {
                // Pass types listed in commuterPassArray get the commuter pass face image; every
                // other value gets the student pass image.
                Entity.TicketFaceImageResource = TicketImageType.CommuterPass;
            }
            else
            {
                Entity.TicketFaceImageResource = TicketImageType.StudentPass;
            }

            //学校情報
            if (Entity.SchoolNameText == string.Empty)
            {
                // Only an exact empty string triggers the prefill, so a null text is left as it
                // is; the prefilled values are those Cscl030800ViewModel saved after the previous
                // completed application.
                Entity.SchoolNameText = BusinessManager.AppMasterInfo.PreInputSchoolName;    //前回操作した学校名
            }
            if (Entity.SchoolAddressText == string.Empty)
            {
                Entity.SchoolAddressText = BusinessManager.AppMasterInfo.PreInputSchoolAddress; //前回入力した学校の住所
            }

            // The applicant address is cleared on every forward arrival, so the check at the end
            // of UpdateViewToView always leaves the apply button disabled right after this.
            Entity.UserAddressText = string.Empty;

        }

        /// <summary>
        /// ビュー表示を更新
        /// </summary>
        private void UpdateViewToView()
        {
            //学割の項目名
            if (Entity.PassType == GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // Only STUDENT_COMMUTER_RAILWAY_PASS shows the commuter pass label; every other
                // type shows the school commuter pass label, so exactly one of the two is visible.
                Entity.CommuterPassLabelIsVisiable = true;
                Entity.SchoolCommuterPassLabelIsVisiable = false;
            }
            else
            {
                Entity.CommuterPassLabelIsVisiable = false;
                Entity.SchoolCommuterPassLabelIsVisiable = true;
            }

            //経由の表示
            if (string.IsNullOrEmpty(Entity.RouteText) == true)
            {
                // A null route and an empty route both hide the label and the value together.
                Entity.RouteLabelIsVisible = false;
                Entity.RouteIsVisible = false;
            }
            else
            {
                Entity.RouteLabelIsVisible = true;
                Entity.RouteIsVisible = true;
            }

            //現区間(CurrentSection2)の表示＝その他の定期券の表示
            if (Entity.PassType == GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
                || Entity.PassType == GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                || Entity.PassType == GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // The three types here match commuterPassArray in ItemTransferToView, so these
                // types get both the commuter pass face image and the second section.
                Entity.SecondSectionIsVisible = true;
            }
            else
            {
                Entity.SecondSectionIsVisible = false;
            }

            //利用開始のご案内
            if (Entity.StartDateAdjustFlag)
            {
                //約5日後の形で「利用開始のご案内」を表示
                Entity.Guidance5Text = BusinessManager.GetMessage("MICL000000257", Entity.StudentCardSCApproveLeadTime);
                // The message is formatted with StudentCardSCApproveLeadTime, the same day count
                // added to the business date. It is shown only when the start date was moved.
                Entity.Guidance5IsVisible = true;
                Entity.StudentCardSCApproveLeadTimeIsVisible = true;
            }
            else
            {
                //空文字で「利用開始のご案内」を非表示
                Entity.Guidance5Text = string.Empty;
                // The text is cleared as well as hidden, so no earlier guidance is left behind
                // once the flag is false.
                Entity.Guidance5IsVisible = false;
                Entity.StudentCardSCApproveLeadTimeIsVisible = false;
            }

            //学校情報の入力案内メッセージ
            Entity.Guidance6Text = BusinessManager.GetMessage("MICL000000279");

            //お客さまの住所の入力案内メッセージ
            Entity.Guidance7Text = BusinessManager.GetMessage("MICL000000317");

            //「：学生ICOCAでのご利用となります」
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000126");

            //「：通学定期券でのご利用となります」
            Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000127");

            //申し込むボタンの活性化・非活性化
            if (Entity.SchoolNameText != string.Empty
                && Entity.SchoolAddressText != string.Empty
                && Entity.UserAddressText != string.Empty)
            {
                // The fields are compared against string.Empty rather than with IsNullOrEmpty, so
                // a null text counts as filled here. ValidateInputForStudentPass still runs the
                // required check when the button is pressed.
                Entity.ApplyButtonIsEnabled = true;
            }
            else
            {
                Entity.ApplyButtonIsEnabled = false;
            }
        }
        /// <summary>
        /// 入力内容の妥当性チェックを行います。
        /// </summary>
        /// <returns>入力内容に誤りがあるかを返却する</returns>
        private bool ValidateInputForStudentPass()
        {
            // 入力内容の妥当性チェック
            var resultMessageId = "MICL000000430";
            // Each field runs the chain required, then length, then full-width. A later check runs
            // only while checkResult is still empty, so the first failing check supplies the
            // message. For example, an empty school name stops at the required check.
            var resultMessage = BusinessManager.GetMessage(resultMessageId);
            string? checkResult = BusinessManager.CheckRequiredInput(Entity.SchoolNameText, resultMessage);

            if (string.IsNullOrEmpty(checkResult))
            {
                // The school name and school address accept lengths from 1 to 25 as passed to
                // CheckNumberOfDigits.
                checkResult = BusinessManager.CheckNumberOfDigits(Entity.SchoolNameText, 1, 25, resultMessage);
            }

            if (string.IsNullOrEmpty(checkResult))
            {
                checkResult = BusinessManager.CheckFullWidth(Entity.SchoolNameText, resultMessage);
            }

            if (string.IsNullOrEmpty(checkResult))
            {
                // Clearing the text matters, because the return value is computed from these error
                // texts and not from checkResult.
                Entity.SchoolNameErrorMessageText = string.Empty;
                Entity.SchoolNameErrorMessageIsVisible = false;
            }
            else
            {
                Entity.SchoolNameErrorMessageText = checkResult;
                Entity.SchoolNameErrorMessageIsVisible = true;
            }

            // checkResult is reused for the next field; all three fields are checked even after an
            // earlier one fails, so every error is shown at once.
            resultMessageId = "MICL000000431";
            resultMessage = BusinessManager.GetMessage(resultMessageId);
            checkResult = BusinessManager.CheckRequiredInput(Entity.SchoolAddressText, resultMessage);

            if (string.IsNullOrEmpty(checkResult))
            {
                checkResult = BusinessManager.CheckNumberOfDigits(Entity.SchoolAddressText, 1, 25, resultMessage);
            }

            if (string.IsNullOrEmpty(checkResult))
            {
                checkResult = BusinessManager.CheckFullWidth(Entity.SchoolAddressText, resultMessage);
            }

            if (string.IsNullOrEmpty(checkResult))
            {
                Entity.SchoolAddressErrorMessageText = string.Empty;
                Entity.SchoolAddressErrorMessageIsVisible = false;
            }
            else
            {
                Entity.SchoolAddressErrorMessageText = checkResult;
                Entity.SchoolAddressErrorMessageIsVisible = true;
            }

            resultMessageId = "MICL000000432";
            resultMessage = BusinessManager.GetMessage(resultMessageId);
            checkResult = BusinessManager.CheckRequiredInput(Entity.UserAddressText, resultMessage);

            if (string.IsNullOrEmpty(checkResult))
            {
                // The applicant address allows a longer range, 1 to 75, than the two school
                // fields.
                checkResult = BusinessManager.CheckNumberOfDigits(Entity.UserAddressText, 1, 75, resultMessage);
            }

            if (string.IsNullOrEmpty(checkResult))
            {
                checkResult = BusinessManager.CheckFullWidth(Entity.UserAddressText, resultMessage);
            }

            if (string.IsNullOrEmpty(checkResult))
            {
                Entity.UserAddressErrorMessageText = string.Empty;
                Entity.UserAddressErrorMessageIsVisible = false;
            }
            else
            {
                Entity.UserAddressErrorMessageText = checkResult;
                Entity.UserAddressErrorMessageIsVisible = true;
            }

            // Returns true when any error text is non-empty, so true means there is an error; that
            // is why the apply handler stops on true.
            return

                !(

                // 学校名のエラー内容が無し
                string.IsNullOrEmpty(Entity.SchoolNameErrorMessageText)

                // 学校所在地のエラー内容が無し
                && string.IsNullOrEmpty(Entity.SchoolAddressErrorMessageText)

                // 申込者住所のエラー内容が無し
                && string.IsNullOrEmpty(Entity.UserAddressErrorMessageText)
                );

        }
        #endregion
    }
}
