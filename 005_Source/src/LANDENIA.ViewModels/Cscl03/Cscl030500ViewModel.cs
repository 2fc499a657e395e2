/*
 * Lets the user choose a usage start date and a validity period for a commuter pass, then routes
 * onward according to the business kind held in the business session. On forward navigation,
 * OnFrontNavigatingInitialize runs a gate check for some kinds, fetches fares, shows an alert and
 * fails on a non-"0000" result, and may turn 定期券支払_券種判定前 into a concrete kind by pass type.
 * OnFrontNavigated then fills a deep copy of the entity from the user and business sessions and
 * sets every visibility flag. The Next command validates, writes date and period into the business
 * session, and reads them back to pick the next screen.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Consts;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl03;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using System.Collections.ObjectModel;
using System.Windows.Input;
using static LANDENIA.Models.DataModel.DataClass.BizSessionInfo;

namespace LANDENIA.ViewModels.Cscl03
{
    /// <summary>
    /// 使用開始日・期間選択_ViewModel
    /// </summary>
    [ScreenInfo("Cscl030500", "使用開始日・期間選択")]
    public class Cscl030500ViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing field for Entity; it is replaced as a whole in OnFrontNavigated rather than
        /// edited in place there.
        /// </summary>
        private Cscl030500Entity _entity;
        /// <summary>
        /// Injected service used for the fare lookup during forward initialization and for deleting
        /// the reservation from the cancel link.
        /// </summary>
        private readonly Cscl030500Service _cscl030500Service;
        /// <summary>
        /// Format stored in the business session for the start date, and the format both sides use
        /// when the start date is compared with a certificate confirmation date.
        /// </summary>
        private const string HYPHEN_YMD_FORMAT = "yyyy-MM-dd";
        /// <summary>
        /// Format used to parse the start date string shown on screen before it is rewritten in
        /// HYPHEN_YMD_FORMAT.
        /// </summary>
        private const string DISPLAY_YMD_FORMAT = "yyyy年M月d日（ddd）";

        /// <summary>
        /// Bound screen state; every display text, visibility flag and user selection read by the
        /// commands lives here.
        /// </summary>
        public Cscl030500Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }
        /// <summary>
        /// Each command is built once in the constructor and never reassigned, so bindings made at
        /// view creation stay valid.
        /// </summary>
        public ICommand CmdNextBtn { get; }
        public ICommand CmdBackLink { get; }
        public ICommand CmdCancelReservationLink { get; }

        /// <summary>
        /// Starts with an empty entity so bindings have a target before OnFrontNavigated supplies a
        /// populated copy.
        /// </summary>
        public Cscl030500ViewModel(Cscl030500Service cscl030500Service)
        {
            Entity = new Cscl030500Entity();
            _cscl030500Service = cscl030500Service;

            // CreateCommand receives the property name together with the handler that returns the
            // navigation request.
            CmdNextBtn = CreateCommand(nameof(CmdNextBtn), ExecCmdNextBtn);
            CmdBackLink = CreateCommand(nameof(CmdBackLink), ExecCmdBackLink);
            CmdCancelReservationLink = CreateCommand(nameof(CmdCancelReservationLink), ExecCmdCancelReservationLink);
        }

        /// <summary>
        /// 「次へ」ボタン押下処理
        /// </summary>
        private Task<INavigationRequest> ExecCmdNextBtn()
        {
            // ValidateInputForDay returns true when an error was found, so true means stay on this
            // screen with the error messages now visible.
            var result = ValidateInputForDay();
            if (result)
            {
                // Stopping here keeps invalid input out of the business session, since the session
                // is only written further down.
                return Task.FromResult<INavigationRequest>(NoNavigation);
            }
            // Must run before the session is read below, because the period checked next is the
            // value this call just stored.
            ItemTransferToBizSession();
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore,
                BizSessionInfo>();
            // Only the two school pass kinds go through the certificate date check; a start date
            // that does not reach the confirmation date falls through to the general routing
            // below, which also lists both kinds and sends them to Cscl030200.
            if (bizSessionInfo.BusinessKbn == BusinessKbn.通学定期券支払_利用開始日前 ||
                bizSessionInfo.BusinessKbn == BusinessKbn.通学定期券支払区間延長_利用開始日後)
            {
                // Stays empty when the stored period is not "1", "3" or "6", or when no fare of
                // that term carried a confirmation date, and an empty value skips the Cscl030700
                // branch.
                var certificateConfirmationDateString = "";
                // The period string is "1", "3" or "6" only as written by
                // ItemTransferToBizSession, either from the radio value or parsed from a label
                // such as "3箇月".
                if (bizSessionInfo.CommuterPassStartDatePeriod.Period == "1")
                {
                    certificateConfirmationDateString = Entity.CertificateConfirmationDate1Months;
                }
                else if (bizSessionInfo.CommuterPassStartDatePeriod.Period == "3")
                {
                    certificateConfirmationDateString = Entity.CertificateConfirmationDate3Months;
                }
                else if (bizSessionInfo.CommuterPassStartDatePeriod.Period == "6")
                {
                    certificateConfirmationDateString = Entity.CertificateConfirmationDate6Months;
                }
                
                // Passes when Compare on the stored start date and the confirmation date returns
                // zero or more; both strings are read with HYPHEN_YMD_FORMAT, matching how they
                // are stored.
                if (!string.IsNullOrEmpty(certificateConfirmationDateString) &&
                    DateTimeUtility.Compare(bizSessionInfo.CommuterPassStartDatePeriod.StartDate,
                    HYPHEN_YMD_FORMAT,
                    certificateConfirmationDateString,
                    HYPHEN_YMD_FORMAT) >= 0)
                {
                    // Reached only for the two school kinds when a confirmation date exists for
                    // the chosen term.
                    return Task.FromResult(NavigateTo<Cscl030700ViewModel>());
                }
            }
            // Covers the remaining pay and purchase kinds; a kind still set to 定期券支払_券種判定前 matches
            // none of these branches and the command ends without navigating.
            if (bizSessionInfo.BusinessKbn == BusinessKbn.定期券支払_利用開始日前 ||
                bizSessionInfo.BusinessKbn == BusinessKbn.通学定期券支払_利用開始日前 ||
                bizSessionInfo.BusinessKbn == BusinessKbn.定期券支払区間延長_利用開始日後 ||
                bizSessionInfo.BusinessKbn == BusinessKbn.通学定期券支払区間延長_利用開始日後 ||
                bizSessionInfo.BusinessKbn == BusinessKbn.通学定期券購入)
            {
                // For example, 通学定期券支払_利用開始日前 with period "3" and no three-month confirmation date
                // arrives here.
                return Task.FromResult(NavigateTo<Cscl030200ViewModel>());
            }
            // The reservation change kind has its own next screen and skips the certificate date
            // check.
            if (bizSessionInfo.BusinessKbn == BusinessKbn.通学定期券再購入_予約内容変更)
            {
                return Task.FromResult(NavigateTo<Cscl031200ViewModel>());
            }
            // Any other business kind leaves the user on this screen, though the session has
            // already been updated.
            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        /// <summary>
        /// 「戻る」リンク押下処理
        /// </summary>
        private Task<INavigationRequest> ExecCmdBackLink()
        {
            // Records a normal-end result for this view in the user session before returning to
            // the list screen.
            ItemTransferToUserInfo1();
            // Same target as the cancel path; only the result code and message written to the user
            // session differ.
            return Task.FromResult(NavigateTo<Cscl010100ViewModel>(true));
        }

        /// <summary>
        /// 「予約取消」リンク押下処理
        /// </summary>
        private async Task<INavigationRequest> ExecCmdCancelReservationLink()
        {
            // Title, body and both button labels all come from message resources.
            var title = BusinessManager.GetMessage(MessageIdConst.MWCL000000103);
            var messageText = BusinessManager.GetMessage(MessageIdConst.MWCL000000032);
            var okBtnLabel = BusinessManager.GetMessage(MessageIdConst.MWCL000000104);
            var cancelBtnLabel = BusinessManager.GetMessage(MessageIdConst.MWCL000000105);
            // The cancel label is passed before the OK label; ShowConfirm's parameter order
            // decides which button yields true.
            var dialogResult = await Dialog.ShowConfirm(title, messageText, cancelBtnLabel, okBtnLabel);
            // Only an explicit true proceeds, so false or any other result returns NoNavigation
            // and leaves the reservation untouched.
            if (dialogResult == true)
            {
                // The deletion is awaited before the session is updated, so if it throws no result
                // code is written and no navigation happens.
                await _cscl030500Service.DeleteCommuterPassReservationAsync();

                // Writes an abnormal-end code and a cancellation message so the list screen can
                // report the outcome.
                ItemTransferToUserInfo2();
                return await Task.FromResult(NavigateTo<Cscl010100ViewModel>(true));
            }
            // Wrapping an existing value in Task.FromResult and awaiting it returns the same
            // NoNavigation value.
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// フロー遷移時初期化
        /// </summary>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // 入力チェック
            BusinessManager.ValidateDataClass("Cscl0305", BusinessManager.EventFrontNavigate);

            // Read before the gate check so its BusinessKbn can both select that check and be
            // reassigned at the end of this method.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore,
                BizSessionInfo>();
            // 定期券支払_券種判定前
            // 定期券支払区間延長_利用開始日後
            // 通学定期券支払区間延長_利用開始日後
            if (bizSessionInfo.BusinessKbn == BusinessKbn.定期券支払_券種判定前 ||
                bizSessionInfo.BusinessKbn == BusinessKbn.定期券支払区間延長_利用開始日後 ||
                bizSessionInfo.BusinessKbn == BusinessKbn.通学定期券支払区間延長_利用開始日後)
            {
                //内改札機判定処理
                await BusinessManager.CheckInsideGate();

            }
            // Fare lookup result; anything other than ResultCode "0000" aborts the navigation
            // after an alert.
            var fareInfo = await _cscl030500Service.GetCommuterPassFareAsyncAsync();
            // On failure the screen is never shown, because Failed is returned before any entity
            // data is filled.
            if (fareInfo.UserConfirmationInfo.ResultCode != "0000")
            {
                var messageText = "";
                // Menu result read from the business session only to look at the unapproved school
                // pass reservation condition.
                var getCommuterPassMenuResultInfo = BusinessManager.Session.Get<IBusinessSessionStore,
                    GetCommuterPassMenuResult>();
                // Detail codes MTKI4L404 and MTKI4L405 map to their own messages only when the
                // reservation's school pass is unapproved; otherwise the same codes go to the
                // generic branch.
                if (getCommuterPassMenuResultInfo.CardList.CommuterPassInfo.Condition.ReservationSchoolPassUnApprovedFlag &&
                    fareInfo.UserConfirmationInfo.ResultDetailCode == "MTKI4L404")
                {
                    messageText = BusinessManager.GetMessage(MessageIdConst.MTKI4L404I01);
                }

                else if (getCommuterPassMenuResultInfo.CardList.CommuterPassInfo.Condition.ReservationSchoolPassUnApprovedFlag &&
                     fareInfo.UserConfirmationInfo.ResultDetailCode == "MTKI4L405")
                {
                    messageText = BusinessManager.GetMessage(MessageIdConst.MTKI4L405I01);
                }
                else
                {
                    // The detail code itself serves as the message id, so any code the fare call
                    // returns needs a matching message entry.
                    messageText = BusinessManager.GetMessage(fareInfo.UserConfirmationInfo.ResultDetailCode);
                }
                var title = BusinessManager.GetMessage(MessageIdConst.MWCL000000106);
                var okBtnLabel = BusinessManager.GetMessage(MessageIdConst.MWCL000000108);

                // The alert is awaited so the user dismisses it before the navigation is reported
                // as failed.
                await Dialog.ShowAlert(title, messageText, okBtnLabel, DialogType.Normal);
                return await Task.FromResult(NavigationInitilizeResult.Failed);
            }
            // The not-yet-classified kind becomes a concrete kind here, based on the pass type in
            // the fare result.
            if (bizSessionInfo.BusinessKbn == BusinessKbn.定期券支払_券種判定前)
            {
                // Reads the pass type of the first card in the fare result stored in the business
                // session; the code needs at least one card present.
                var corporationCode = BusinessManager.Session.Get<IBusinessSessionStore,
                    GetCommuterPassFareResult>().CardList[0].FareInfo.TicketFace.PassType;
                if (corporationCode == GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.COMMUTER_RAILWAY_PASS ||
                    corporationCode == GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS)
                {
                    // Ordinary and two-zone commuter passes become the ordinary-pass kind.
                    bizSessionInfo.BusinessKbn = BusinessKbn.定期券支払_利用開始日前;
                }
                // The three student pass types become the school-pass kind; any other pass type
                // leaves the kind at 定期券支払_券種判定前, and Next then does not navigate.
                if (corporationCode == GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_RAILWAY_PASS ||
                    corporationCode == GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS ||
                    corporationCode == GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
                {
                    bizSessionInfo.BusinessKbn = BusinessKbn.通学定期券支払_利用開始日前;
                }
            }
            // Success lets the framework go on to OnFrontNavigated, which builds the screen data.
            return await Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// フロー遷移完了時
        /// </summary>
        /// <returns>後処理を含むNavigationRequest(通常はnull)</returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // 表示順履歴の追加
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add(ViewIdConst.CSCL0305);
            // Edits go to a deep copy so the bound entity is replaced in one step through the
            // Entity setter instead of field by field.
            var entity = CopyUtility.DeepCopy(Entity);
            // Must run before UpdateViewToView, which derives visibility from the pass types,
            // flags and texts this call fills.
            ItemTransferToView(entity);
            // Sets IsShowBackButton on the view model as well as flags on the copy.
            UpdateViewToView(entity);
            // Assigning through the property calls SetProperty with the new instance.
            Entity = entity;
            
            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        /// <summary>
        /// 戻るナビゲーション時の初期化処理
        /// </summary>
        /// <returns>初期化処理結果</returns>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Going back needs no checks or data fetch, so initialization always succeeds.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 戻るナビゲーション後の処理
        /// </summary>
        /// <returns>後処理を含むNavigationRequest(通常はnull)</returns>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // 表示順履歴の追加
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add(ViewIdConst.CSCL0305);
            // Adds this screen's view id to the history again, as the forward path does, so back
            // navigation also leaves an entry.
            return Task.FromResult<INavigationRequest>(NoNavigation);
        }
        /// <summary>
        /// ItemTransferToView
        /// </summary>
        /// <param name="entity">Entity</param>
        private void ItemTransferToView(Cscl030500Entity entity)
        {
            // User session supplies the current pass on the selected IC card; the business session
            // supplies the fare for the pass being bought.
            var userSessionInfo = BusinessManager.Session.Get<IUserSessionStore,
            UserInfo>();
            // With no ticket face on the selected card, every Current text, pass type and image is
            // left as in the copied entity.
            if (userSessionInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo?.TicketFace != null)
            {
                entity.CurrentDepartureStation1Text = userSessionInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.DepartureStationName1;
                entity.CurrentArrivalStation1Text = userSessionInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.ArrivalStationName1;
                entity.CurrentDepartureStation2Text = userSessionInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.DepartureStationName2;
                entity.CurrentArrivalStation2Text = userSessionInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.ArrivalStationName2;

                // EditValidPeriod turns the current start and end dates into three display strings
                // returned through out parameters, which become the expiration texts 1, 2 and 4.
                BusinessManager.EditValidPeriod(
                    userSessionInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.StartDate,
                    userSessionInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.EndDate,
                    null, out string startEndString, out string endString, out string wareki);

                entity.CurrentExpirationDate1Text = startEndString;
                entity.CurrentExpirationDate2Text = endString;
                entity.CurrentExpirationDate4Text = wareki;
                // The current pass type drives both the image choice below and the current-pass
                // labels in UpdateViewToView.
                entity.CurrentPassType = userSessionInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.PassType;
                // Single-section types get one image; two-zone types and the student commuter type
                // get the other, and any other type leaves the image unchanged.
                if (entity.CurrentPassType ==
                GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.COMMUTER_RAILWAY_PASS ||
                entity.CurrentPassType ==
                GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_RAILWAY_PASS)
                {
                    entity.CurrentLandeniaFaceImage =
                    TicketImageType.片道１０km通過で落下する定期券;
                }
                else if (entity.CurrentPassType ==
                GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS ||
                entity.CurrentPassType ==
                GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS ||
                entity.CurrentPassType ==
                GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
                {
                    entity.CurrentLandeniaFaceImage =
                    TicketImageType.決められた２箇所を通過しないと落下しない定期券;
                }
                entity.CurrentViaText = userSessionInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.RoutedStationSummaryDisplay;
                entity.CurrentContinuedPassFlg = userSessionInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.ContinuedPassFlag;
            }
            // The first card of this fare result is read throughout the rest of the method, so it
            // must hold at least one card.
            var fareInfo = BusinessManager.Session.Get<IBusinessSessionStore,
                GetCommuterPassFareResult>();
            // Buy section texts come from the fare result's ticket face, not from the card's
            // current pass.
            entity.BuyDepartureStation1Text = fareInfo.CardList[0].FareInfo.TicketFace.DepartureStationName1;
            entity.BuyArrivalStation1Text = fareInfo.CardList[0].FareInfo.TicketFace.ArrivalStationName1;
            entity.BuyDepartureStation2Text = fareInfo.CardList[0].FareInfo.TicketFace.DepartureStationName2;
            entity.BuyArrivalStation2Text = fareInfo.CardList[0].FareInfo.TicketFace.ArrivalStationName2;

            entity.BuyPassType = fareInfo.CardList[0].FareInfo.TicketFace.PassType;
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore,
            BizSessionInfo>();
            // Copied into the entity so UpdateViewToView can decide visibility from the entity
            // alone.
            entity.BusinessKbn = bizSessionInfo.BusinessKbn;
            // The buy image depends on both pass type and business kind: for the two extension
            // kinds it matches the current-pass mapping, otherwise single-section types and the
            // other group each use a different image.
            if (entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.COMMUTER_RAILWAY_PASS ||
            entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_RAILWAY_PASS)
            {
                // Extension kinds show the single-section pass image; other kinds show the
                // single-section fare section image.
                if (entity.BusinessKbn == BusinessKbn.定期券支払区間延長_利用開始日後 ||
                    entity.BusinessKbn == BusinessKbn.通学定期券支払区間延長_利用開始日後)
                {
                    entity.BuyLandeniaFaceImage = TicketImageType.片道１０km通過で落下する定期券;
                }
                else
                {
                    entity.BuyLandeniaFaceImage = TicketImageType.片道１０km通過で落下する定期運賃区間;
                }
            }
            else if (entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS ||
            entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS ||
            entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // Two-zone and student commuter types show the two-point image only for extension
                // kinds, and the single-section pass image otherwise.
                if (entity.BusinessKbn == BusinessKbn.定期券支払区間延長_利用開始日後 ||
                    entity.BusinessKbn == BusinessKbn.通学定期券支払区間延長_利用開始日後)
                {
                    entity.BuyLandeniaFaceImage = TicketImageType.決められた２箇所を通過しないと落下しない定期券;
                }
                else
                {
                    entity.BuyLandeniaFaceImage = TicketImageType.片道１０km通過で落下する定期券;
                }
            }
            // Via text for the pass being bought; UpdateViewToView hides the via label when it is
            // null or empty.
            entity.BuyViaText = fareInfo.CardList[0].FareInfo.TicketFace.RoutedStationSummaryDisplay;

            // The buy expiration texts are filled only when a current pass exists, using its end
            // date with a null start date.
            if (userSessionInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo?.TicketFace != null)
            {
                BusinessManager.EditValidPeriod(
                    null,
                    userSessionInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.EndDate,
                    null, out string startEndString, out string endString, out string wareki);

                entity.BuyExpirationDate1Text = startEndString;
                entity.BuyExpirationDate2Text = endString;
                entity.BuyExpirationDate4Text = wareki;
            }
            // More than one start date gives a dropdown; exactly one gives a fixed label; a null
            // or empty array fills neither.
            if (fareInfo.CardList[0].FareInfo.StartDateForUsing?.Length > 1)
            {
                entity.UsageStartDateListTitle = BusinessManager.GetMessage(MessageIdConst.MICL000000443);
                var tempUsageStartDateList = new List<string>();
                foreach (var date in fareInfo.CardList[0].FareInfo.StartDateForUsing)
                {
                    var tempDate = BusinessManager.GetDateString(date, true, "yyyy年M月d日");
                    tempUsageStartDateList.Add(tempDate);
                }

                entity.UsageStartDateList = new ObservableCollection<string>(tempUsageStartDateList);
                // Selection is cleared so the user must pick a date, and ValidateInputForDay
                // reports an error while nothing is selected.
                entity.UsageStartDateSelectedItem = null;
                entity.UsageStartDateSelectedItemIndex = -1;
            }
            else if (fareInfo.CardList[0].FareInfo.StartDateForUsing?.Length == 1)
            {
                // With one date, the label shows it formatted the same way as the dropdown
                // entries.
                var tempDate = BusinessManager.GetDateString(
                    fareInfo.CardList[0].FareInfo.StartDateForUsing[0], true, "yyyy年M月d日");
                entity.UsageStartDateLabel = tempDate;
            }
            // Defaults the radio to "1" on every forward entry, so a choice made earlier is not
            // restored.
            entity.ValidityPeriodRadioSelectedValue = "1";
            // A single fare fixes the period and shows it as a label; for example a TermOfValidity
            // of 3 formatted with "0箇月" gives "3箇月".
            if (fareInfo.CardList[0].FareInfo.FareList?.Count == 1)
            {
                entity.ValidityPeriodLabel = fareInfo.CardList[0].FareInfo.FareList[0].TermOfValidity.ToString("0箇月");
            }
            // Each confirmation date is taken from the first fare of that term and is null when no
            // such fare exists, which skips the Cscl030700 check in the Next command.
            entity.CertificateConfirmationDate1Months = fareInfo.CardList[0].FareInfo.FareList?.FirstOrDefault(x => x.TermOfValidity == 1)?.SchoolPassCertificateConfirmDate;
            entity.CertificateConfirmationDate3Months = fareInfo.CardList[0].FareInfo.FareList?.FirstOrDefault(x => x.TermOfValidity == 3)?.SchoolPassCertificateConfirmDate;
            entity.CertificateConfirmationDate6Months = fareInfo.CardList[0].FareInfo.FareList?.FirstOrDefault(x => x.TermOfValidity == 6)?.SchoolPassCertificateConfirmDate;
            // A single start date forces the label; otherwise, including a null array, the
            // server's SelectDateOperationFlg decides whether the dropdown is used.
            if (fareInfo.CardList[0].FareInfo.StartDateForUsing?.Length == 1)
            {
                entity.SelectStartDateFlg = false;
            }
            else
            {
                entity.SelectStartDateFlg = fareInfo.CardList[0].CommuterPassInfo.Condition.SelectDateOperationFlg;
            }
            // The period follows the same rule as the date: one fare forces the label, otherwise
            // the same SelectDateOperationFlg decides.
            if (fareInfo.CardList[0].FareInfo.FareList?.Count == 1)
            {
                entity.SelectPeriodFlg = false;
            }
            else
            {
                entity.SelectPeriodFlg = fareInfo.CardList[0].CommuterPassInfo.Condition.SelectDateOperationFlg;
            }

            // These two reservation flags switch guidance messages and hide the inputs and the
            // Next button in UpdateViewToView.
            entity.SchoolPassUnApprovedFlg = fareInfo.CardList[0].CommuterPassInfo.Condition.ReservationSchoolPassUnApprovedFlag;
            entity.NonPurchaseFlg = fareInfo.CardList[0].CommuterPassInfo.Condition.ReservationNonPurchaseFlag;
            LogDebug("Cscl030500Entity ItemTransfer 02", "ItemTransferToView");

        }
        /// <summary>
        /// ItemTransferToBizSession
        /// </summary>
        private void ItemTransferToBizSession()
        {
            // Writes the chosen start date and period into the business session for ExecCmdNextBtn
            // and later screens.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            var tempUsageStartDate = "";
            // The flag set in ItemTransferToView chooses the source: the dropdown selection when
            // selecting is allowed, otherwise the fixed label.
            if (Entity.SelectStartDateFlg)
            {
                tempUsageStartDate = Entity.UsageStartDateSelectedItem;
            }
            else
            {
                tempUsageStartDate = Entity.UsageStartDateLabel;
            }
            // Strings longer than 15 characters lose their last four before parsing; for example a
            // 17-character string keeps its first 13.
            if (tempUsageStartDate.Length > 15)
            {
                tempUsageStartDate = tempUsageStartDate.Substring(0, tempUsageStartDate.Length - 4);
            }
            // Turns the display form into "yyyy-MM-dd", the form stored in the session and
            // compared against confirmation dates.
            tempUsageStartDate = DateTimeUtility.ConvertDateFormat(tempUsageStartDate, DISPLAY_YMD_FORMAT, HYPHEN_YMD_FORMAT);

            // Created on first use so the assignments below have a target.
            if (bizSessionInfo.CommuterPassStartDatePeriod == null)
            {
                bizSessionInfo.CommuterPassStartDatePeriod = new CommuterPassStartDatePeriodInnerClass();
            }
            bizSessionInfo.CommuterPassStartDatePeriod.StartDate = tempUsageStartDate;
            var tempPeriod = "";
            // With the radio in use, only "1", "3" and "6" are copied; any other value leaves the
            // period empty.
            if (Entity.SelectPeriodFlg)
            {
                switch (Entity.ValidityPeriodRadioSelectedValue)
                {
                    case "1":
                        tempPeriod = "1";
                        break;
                    case "3":
                        tempPeriod = "3";
                        break;
                    case "6":
                        tempPeriod = "6";
                        break;
                }
            }
            else
            {
                // Substring(1, 2) of "0箇月" yields "箇月", the unit suffix that the label format
                // appends.
                var one = "0箇月".Substring(1, 2);
                // Keeps the digits before the suffix; for example "6箇月" has "箇月" at index 1, so
                // the period becomes "6", and "12箇月" gives "12".
                tempPeriod = Entity.ValidityPeriodLabel.Substring(0,
                            Entity.ValidityPeriodLabel.IndexOf(one));
            }
            // The stored period is then read back by ExecCmdNextBtn to pick a certificate
            // confirmation date.
            bizSessionInfo.CommuterPassStartDatePeriod.Period = tempPeriod;
            LogDebug("Cscl030500 ItemTransfer 03", "ItemTransferToBizSession");
            LogDebug("業務セッション情報.定期券使用開始日・有効期間.有効期間 = " +
            bizSessionInfo.CommuterPassStartDatePeriod.Period, "ItemTransferToBizSession");
            LogDebug("業務セッション情報.定期券使用開始日・有効期間.使用開始日 = " +
            bizSessionInfo.CommuterPassStartDatePeriod.StartDate, "ItemTransferToBizSession");
        }
        /// <summary>
        /// ItemTransferToUserInfo1
        /// </summary>
        private void ItemTransferToUserInfo1()
        {
            var userSessionInfo = BusinessManager.Session.Get<IUserSessionStore,
            UserInfo>();
            // The back path reports a normal end with no message to the list screen.
            userSessionInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.正常終了;
            userSessionInfo.LandeniaListInfo.ViewId = ViewIdConst.CSCL0305;
            userSessionInfo.LandeniaListInfo.ResultMessage = null;
        }
        /// <summary>
        /// ItemTransferToUserInfo2
        /// </summary>
        private void ItemTransferToUserInfo2()
        {
            var userSessionInfo = BusinessManager.Session.Get<IUserSessionStore,
            UserInfo>();
            // The cancel path reports an abnormal end together with a message from resources.
            userSessionInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.異常終了;
            userSessionInfo.LandeniaListInfo.ViewId = ViewIdConst.CSCL0305;
            userSessionInfo.LandeniaListInfo.ResultMessage = BusinessManager.
                GetMessage(MessageIdConst.MICL000000268);
        }
        /// <summary>
        /// UpdateViewToView
        /// </summary>
        /// <param name="entity">Entity</param>
        private void UpdateViewToView(Cscl030500Entity entity)
        {
            // For the school purchase and reservation change kinds the back button is hidden and
            // the message section shown; every other kind gets the reverse.
            if (entity.BusinessKbn == BusinessKbn.通学定期券購入 ||
                entity.BusinessKbn == BusinessKbn.通学定期券再購入_予約内容変更)
            {
                IsShowBackButton = false;
                entity.MessageSectionIsVisible = true;
            }
            else
            {
                IsShowBackButton = true;
                entity.MessageSectionIsVisible = false;
            }
            // Guidance 1 appears only when the reservation is neither unapproved nor non-purchase.
            if (!entity.SchoolPassUnApprovedFlg && !entity.NonPurchaseFlg)
            {
                entity.Guidance1IsVisible = true;
                entity.Guidance1Text = BusinessManager.GetMessage(MessageIdConst.MICL000000266);
            }
            else
            {
                entity.Guidance1IsVisible = false;
            }
            // Guidance 3 and 4 follow their own flags, so both appear when both flags are set.
            if (entity.SchoolPassUnApprovedFlg)
            {
                entity.Guidance3IsVisible = true;
                entity.Guidance3Text = BusinessManager.GetMessage(MessageIdConst.MICL000000269);
            }
            else
            {
                entity.Guidance3IsVisible = false;
            }
            // Non-purchase reservations get guidance 4.
            if (entity.NonPurchaseFlg)
            {
                entity.Guidance4IsVisible = true;
                entity.Guidance4Text = BusinessManager.GetMessage(MessageIdConst.MICL000000270);
            }
            else
            {
                entity.Guidance4IsVisible = false;
            }
            // The current pass block is shown only when changing a reservation.
            if (entity.BusinessKbn == BusinessKbn.通学定期券再購入_予約内容変更)
            {
                entity.CurrentCommuterPassIsVisible = true;
            }
            else
            {
                entity.CurrentCommuterPassIsVisible = false;
            }
            // The commuter label covers ordinary, two-zone commuter and student commuter types.
            if (entity.CurrentPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.COMMUTER_RAILWAY_PASS ||
            entity.CurrentPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS ||
            entity.CurrentPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                entity.CurrentCommuterPassLabelIsVisiable = true;
            }
            else
            {
                entity.CurrentCommuterPassLabelIsVisiable = false;
            }
            // The school label covers only the student and two-zone student types, while the
            // school image below also covers the student commuter type.
            if (entity.CurrentPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_RAILWAY_PASS ||
            entity.CurrentPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS)
            {
                entity.CurrentSchoolCommuterPassLabelIsVisiable = true;
            }
            else
            {
                entity.CurrentSchoolCommuterPassLabelIsVisiable = false;
            }
            // All three student types show the school image, so a student commuter pass shows both
            // the commuter label and the school image.
            if (entity.CurrentPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_RAILWAY_PASS ||
            entity.CurrentPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS ||
            entity.CurrentPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                entity.CurrentSchoolCommuterPassImageIsVisiable = true;
            }
            else
            {
                entity.CurrentSchoolCommuterPassImageIsVisiable = false;
            }
            // The second section appears for two-zone types and the student commuter type, the
            // same group that uses the two-point image.
            if (entity.CurrentPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS ||
            entity.CurrentPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS ||
            entity.CurrentPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                entity.CurrentSecondSectionIsVisiable = true;
            }
            else
            {
                entity.CurrentSecondSectionIsVisiable = false;
            }
            // The via label follows the text, so a null or empty current via text hides it.
            if (string.IsNullOrEmpty(entity.CurrentViaText))
            {
                entity.CurrentViaLableIsVisiable = false;
            }
            else
            {
                entity.CurrentViaLableIsVisiable = true;
            }
            // The continuation image mirrors the current pass's continued pass flag.
            if (entity.CurrentContinuedPassFlg)
            {
                entity.CurrentContinuationImageIsVisiable = true;
            }
            else
            {
                entity.CurrentContinuationImageIsVisiable = false;
            }
            // The buy block is titled either as purchase details or as the state after the change,
            // never both.
            if (entity.BusinessKbn != BusinessKbn.通学定期券再購入_予約内容変更)
            {
                entity.BuyDetailsLabelIsVisiable = true;
                entity.AfterChangeLabelIsVisiable = false;
            }
            else
            {
                entity.BuyDetailsLabelIsVisiable = false;
                entity.AfterChangeLabelIsVisiable = true;
            }
            // The buy-side label and image rules repeat the current-side rules, using the pass
            // type from the fare result.
            if (entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.COMMUTER_RAILWAY_PASS ||
            entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS ||
            entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                entity.BuyCommuterPassLabelIsVisiable = true;
            }
            else
            {
                entity.BuyCommuterPassLabelIsVisiable = false;
            }
            // School label for the buy side: student and two-zone student types only.
            if (entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_RAILWAY_PASS ||
            entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS)
            {
                entity.BuySchoolCommuterPassLabelIsVisiable = true;
            }
            else
            {
                entity.BuySchoolCommuterPassLabelIsVisiable = false;
            }
            // School image for the buy side: all three student types.
            if (entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_RAILWAY_PASS ||
            entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS ||
            entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                entity.BuySchoolCommuterPassImageIsVisiable = true;
            }
            else
            {
                entity.BuySchoolCommuterPassImageIsVisiable = false;
            }
            // Second buy section for two-zone types and the student commuter type.
            if (entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS ||
            entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS ||
            entity.BuyPassType ==
            GetCommuterPassFareResult.CardListItem.FareInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                entity.BuySecondSectionIsVisiable = true;
            }
            else
            {
                entity.BuySecondSectionIsVisiable = false;
            }
            // The buy expiration date and continuation image appear only for the two extension
            // kinds, matching the kinds for which the buy image is the pass image.
            if (entity.BusinessKbn == BusinessKbn.定期券支払区間延長_利用開始日後 ||
            entity.BusinessKbn == BusinessKbn.通学定期券支払区間延長_利用開始日後)
            {
                entity.BuyExpirationDateLableIsVisiable = true;
                entity.BuyExpirationDateIsVisiable = true;
                entity.BuyContinuationImageIsVisiable = true;
            }
            else
            {
                entity.BuyExpirationDateLableIsVisiable = false;
                entity.BuyExpirationDateIsVisiable = false;
                entity.BuyContinuationImageIsVisiable = false;
            }
            // The buy via label is hidden when the buy via text is null or empty.
            if (string.IsNullOrEmpty(entity.BuyViaText))
            {
                entity.BuyViaLableIsVisiable = false;
            }
            else
            {
                entity.BuyViaLableIsVisiable = true;
            }
            // Either reservation flag hides the date and period inputs and the Next button, so the
            // only actions left are the links that remain visible.
            if (!entity.SchoolPassUnApprovedFlg && !entity.NonPurchaseFlg)
            {
                entity.UsageStartDateIsVisiable = true;
                entity.ValidityPeriodIsVisiable = true;
                entity.NextBtnIsVisiable = true;
            }
            else
            {
                entity.UsageStartDateIsVisiable = false;
                entity.ValidityPeriodIsVisiable = false;
                entity.NextBtnIsVisiable = false;
            }
            // Exactly one of dropdown or label is shown for the start date, chosen by the flag set
            // in ItemTransferToView.
            if (entity.SelectStartDateFlg)
            {
                entity.UsageStartDateListIsVisiable = true;
                entity.UsageStartDateLabelIsVisiable = false;
            }
            else
            {
                entity.UsageStartDateListIsVisiable = false;
                entity.UsageStartDateLabelIsVisiable = true;
            }
            // Exactly one of radio buttons or label is shown for the period.
            if (entity.SelectPeriodFlg)
            {
                entity.ValidityPeriodRadioBtnIsVisiable = true;
                entity.ValidityPeriodLabelIsVisiable = false;
            }
            else
            {
                entity.ValidityPeriodRadioBtnIsVisiable = false;
                entity.ValidityPeriodLabelIsVisiable = true;
            }
            // The back and cancel links appear for the same two kinds that hide the back button,
            // so those kinds leave through the links instead.
            if (entity.BusinessKbn == BusinessKbn.通学定期券購入 ||
            entity.BusinessKbn == BusinessKbn.通学定期券再購入_予約内容変更)
            {
                entity.BackLinkIsVisiable = true;
                entity.CancelReserveLinkIsVisiable = true;
            }
            else
            {
                entity.BackLinkIsVisiable = false;
                entity.CancelReserveLinkIsVisiable = false;
            }

            // Logs the resulting back button state for tracing.
            LogDebug("Cscl030500 UpdateViewToView 01", "UpdateViewToView");
            LogDebug("戻るボタン表示フラグ IsShowBackButton = " + IsShowBackButton.ToString(), "UpdateViewToView");
        }
        
        /// <summary>
        /// ValidateInputForDay
        /// </summary>
        /// <returns>エラー有無</returns>
        private bool ValidateInputForDay()
        {
            // True means at least one error was found; both checks run so both messages can show
            // at once.
            var result = false;
            // Previous errors are cleared first so a corrected field no longer shows a stale
            // message.
            Entity.UsageStartDateErrorMessage = string.Empty;
            Entity.ValidityPeriodErrorMessage = string.Empty;
            Entity.UsageStartDateErrorMessageIsVisiable = false;
            Entity.ValidityPeriodErrorMessageIsVisiable = false;

            // 利用開始日 ドロップリストのリストを選択 チェック
            string errorMessage = string.Empty;
            // The dropdown check runs only when a date can be chosen; with a fixed label no start
            // date error is possible.
            if (Entity.SelectStartDateFlg)
            {
                errorMessage = BusinessManager.CheckListSelection(
                    Entity.UsageStartDateSelectedItem,
                    BusinessManager.GetMessage(MessageIdConst.MICL000000426));
            }
            // An empty message means the check passed.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                Entity.UsageStartDateErrorMessageIsVisiable = true;
                Entity.UsageStartDateErrorMessage = errorMessage;
                result = true;
            }
            // 有効期間 ラジオボタン選択 チェック
            errorMessage = BusinessManager.CheckRadioButtonRequired(
            Entity.SelectPeriodFlg,
            Entity.ValidityPeriodRadioSelectedValue,
            BusinessManager.GetMessage(MessageIdConst.MICL000000427));
            // The radio check is always called and receives SelectPeriodFlg, leaving it to decide
            // when a missing selection counts as an error.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                Entity.ValidityPeriodErrorMessageIsVisiable = true;
                Entity.ValidityPeriodErrorMessage = errorMessage;
                result = true;
            }

            // ExecCmdNextBtn stops on true without touching the session.
            return result;
        }
    }
}
