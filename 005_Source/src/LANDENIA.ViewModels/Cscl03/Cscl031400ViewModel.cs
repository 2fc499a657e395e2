/*
 * Drives the confirmation screen for reissuing a commuter pass, showing the pass now on the
 * selected IC card next to the pass it will become. On forward navigation, access to "Cscl0314" is
 * validated and the known-route pass data is loaded through the service. After that, a deep copy
 * of Entity is filled from the user, business and app session stores, its visibility flags are
 * derived, and the copy replaces Entity. The confirm command awaits the gate check, asks for
 * confirmation, runs the purchase, records a reissue result in the user session and moves to
 * Cscl010100. The cancel link records a default result and moves to the same screen, and four link
 * commands open a URL from app master info without leaving.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl03;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl03
{
    /// <summary>
    /// 222020_電車特定区間定期券3点セット的再交付画面
    /// </summary>
    [ScreenInfo("Cscl031400", "定期券再交付確認")]
    public class Cscl031400ViewModel : BaseViewModel
    {
        /// <summary>
        /// 222020_電車特定区間定期券3点セット的再交付画面のビジネスロジック
        /// </summary>
        private readonly Cscl031400Service _cscl031400Service;

        /// <summary>
        /// Used only by the four adjustment-days link handlers to open a URL in the browser; set
        /// once in the constructor and never replaced.
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        /// <summary>
        /// 222020_電車特定区間定期券3点セット的再交付画面に渡されるパラメータ
        /// </summary>
        public Cscl031400Entity Entity
        {
            // Returns the instance last assigned; after forward navigation this is the copy that
            // OnFrontNavigated filled and flagged before assigning it.
            get => _entity;
            // Assigned through the base class's SetProperty. OnFrontNavigated replaces the whole
            // instance here once every field and flag of the copy is set, rather than editing the
            // bound instance piece by piece.
            set => SetProperty(ref _entity, value);
        }

        /// <summary>
        /// 222020_電車特定区間定期券3点セット的再交付画面の内部データ
        /// </summary>
        private Cscl031400Entity _entity = new Cscl031400Entity();

        #region Commands

        /// <summary>
        /// 定期券の再交付手続きを表わすコマンド
        /// </summary>
        public ICommand CmdBtnReissuanceProcedure { get; }

        /// <summary>
        /// 再交付以外の手続きメニュー画面に遷移するを表わすコマンド
        /// </summary>
        public ICommand CmdLinkCancelReissuanceProcedure { get; }

        /// <summary>
        /// Androidの端末の場合、調整日数とはについての情報コンテンツ を起動を表わすコマンド
        /// </summary>
        public ICommand CmdLinkAboutAdjustmentDaysAndroid1 { get; }

        /// <summary>
        /// IOSの端末の場合、調整日数とはについての情報コンテンツ を起動を表わすコマンド
        /// </summary>
        public ICommand CmdLinkAboutAdjustmentDaysIos1 { get; }

        /// <summary>
        /// Androidの端末の場合、調整日数とはについての情報コンテンツ を起動を表わすコマンド
        /// </summary>
        public ICommand CmdLinkAboutAdjustmentDaysAndroid2 { get; }

        /// <summary>
        /// IOSの端末の場合、調整日数とはについての情報コンテンツ を起動を表わすコマンド
        /// </summary>
        public ICommand CmdLinkAboutAdjustmentDaysIos2 { get; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cscl031400Service">222020_電車特定区間定期券3点セット的再交付画面のビジネスロジック</param>

        public Cscl031400ViewModel(Cscl031400Service cscl031400Service, IPlatformUtility platformUtility)
        {
            // Both dependencies are stored before any command is created, so every handler can
            // rely on them.
            _platformUtility = platformUtility;
            _cscl031400Service = cscl031400Service;
            // The name passed to CreateCommand comes from nameof of the property, so renaming a
            // command property also changes the name handed over. All six commands use the same
            // indicator style and the same two flags.
            CmdBtnReissuanceProcedure = CreateCommand(nameof(CmdBtnReissuanceProcedure), ExecCmdBtnReissuanceProcedure, IFwDialog.IndicatorVisual.Normal, true, true);
            CmdLinkCancelReissuanceProcedure = CreateCommand(nameof(CmdLinkCancelReissuanceProcedure), ExecCmdLinkCancelReissuanceProcedure, IFwDialog.IndicatorVisual.Normal, true, true);
            // The four link commands differ only in which app master URL their handler opens: an
            // Android or iOS entry for slot 1 or slot 2.
            CmdLinkAboutAdjustmentDaysAndroid1 = CreateCommand(nameof(CmdLinkAboutAdjustmentDaysAndroid1), ExecCmdLinkAboutAdjustmentDaysAndroid1, IFwDialog.IndicatorVisual.Normal, true, true);
            CmdLinkAboutAdjustmentDaysIos1 = CreateCommand(nameof(CmdLinkAboutAdjustmentDaysIos1), ExecCmdLinkAboutAdjustmentDaysIos1, IFwDialog.IndicatorVisual.Normal, true, true);
            CmdLinkAboutAdjustmentDaysAndroid2 = CreateCommand(nameof(CmdLinkAboutAdjustmentDaysAndroid2), ExecCmdLinkAboutAdjustmentDaysAndroid2, IFwDialog.IndicatorVisual.Normal, true, true);
            CmdLinkAboutAdjustmentDaysIos2 = CreateCommand(nameof(CmdLinkAboutAdjustmentDaysIos2), ExecCmdLinkAboutAdjustmentDaysIos2, IFwDialog.IndicatorVisual.Normal, true, true);
        }

        #region Command Actions
        /// <summary>
        ///  定期券の再交付手続きを行い、確定後に一覧画面に遷移する
        /// </summary>
        private async Task<INavigationRequest> ExecCmdBtnReissuanceProcedure()
        {
            //MBSD054-1

            await BusinessManager.CheckInsideGate();

            //MBSD110-1

            string title = BusinessManager.GetMessage("MWCL000000121");
            // All four dialog texts are resolved from message keys through BusinessManager, so the
            // wording lives behind these keys and not in this class.
            string cancelButtonCaption = BusinessManager.GetMessage("MWCL000000013");
            string okButtonCaption = BusinessManager.GetMessage("MWCL000000122");
            string messageBody1 = BusinessManager.GetMessage("MWCL000000123");
            // A true result leads on to the purchase. Because CheckInsideGate was awaited first,
            // the dialog is reached only after that check returns normally.
            if (await Dialog.ShowConfirm(title, cancelButtonCaption, messageBody1, okButtonCaption, DialogType.Normal))
            {
                //MBSD115-1
                await _cscl031400Service.PurchaseCommuterPassAsync();

                //MBSD023-1

                ItemTransferToUserInfo1();

                // Reached only after the purchase call and the session update have both completed.
                // If the purchase throws, the exception leaves this method before the reissue
                // result is written, and no navigation request is returned.
                return NavigateTo<Cscl010100ViewModel>(true);
            }
            else
            {
                // Declining keeps the user on this screen without calling the service or touching
                // the user session.
                return NoNavigation;
            }
        }

        /// <summary>
        /// 再交付以外の手続きメニュー画面に遷移するをキャンセルする
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkCancelReissuanceProcedure()
        {
            //MBSD110-2

            string title = BusinessManager.GetMessage("MWCL000000124");
            string cancelButtonCaption = BusinessManager.GetMessage("MWCL000000014");
            string okButtonCaption = BusinessManager.GetMessage("MWCL000000125");
            string messageBody1 = BusinessManager.GetMessage("MWCL000000126");

            // Unlike the reissuance command, no gate check or service call comes before this
            // dialog; it only decides whether the session result is reset and the screen is left.
            if (await Dialog.ShowConfirm(title, cancelButtonCaption, messageBody1, okButtonCaption, DialogType.Normal))
            {
                //MBSD023-2
                ItemTransferToUserInfo2();

                // Goes to the same screen as a completed reissue, but ItemTransferToUserInfo2 has
                // first set the result code to Default and cleared the message.
                return NavigateTo<Cscl010100ViewModel>(true);
            }
            else
            {
                // Declining leaves the session's list info exactly as it was.
                return NoNavigation;
            }
           

        }

        /// <summary>
        /// Androidの端末の場合、調整日数とはについての情報コンテンツ を起動する1
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkAboutAdjustmentDaysAndroid1()
        {
            //MBSD007-1

            string link = BusinessManager.AppMasterInfo.BrowseUrls.CSCL0314AdjustmentDayCount1LinkForAndroid;
            // The URL is read from app master info at the moment of the tap. The browser call is
            // awaited before returning, and no link handler changes view model state.
            await _platformUtility.OpenBrowser(link);
            // Task.FromResult wraps a value that is already available, so awaiting it simply
            // yields NoNavigation and the screen stays put.
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// IOSの端末の場合、調整日数とはについての情報コンテンツ を起動する1
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkAboutAdjustmentDaysIos1()
        {
            //MBSD007-2
            string link = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0314AdjustmentDayCount1LinkForIos;
            // Same flow as the Android slot 1 handler, but it reads the iOS entry for slot 1.
            await _platformUtility.OpenBrowser(link);
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// Androidの端末の場合、調整日数とはについての情報コンテンツ を起動する2
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkAboutAdjustmentDaysAndroid2()
        {
            //MBSD007-3
            string link = BusinessManager.AppMasterInfo.BrowseUrls.CSCL0314AdjustmentDayCount2LinkForAndroid;
            // Slot 2 Android entry; the flow is otherwise identical to slot 1.
            await _platformUtility.OpenBrowser(link);
            return await Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// IOSの端末の場合、調整日数とはについての情報コンテンツ を起動する2
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkAboutAdjustmentDaysIos2()
        {
            //MBSD007-4

            string link = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0314AdjustmentDayCount2LinkForIos;
            // Slot 2 iOS entry; like the others, it only opens the browser and stays here.
            await _platformUtility.OpenBrowser(link);
            return await Task.FromResult(NoNavigation);
        }
        #endregion

        #region Navigation Methods

        /// <summary>
        /// フォワード遷移時画面初期化処理
        /// </summary>
        /// <returns>ナビゲーション初期化結果</returns>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // 機能許可情報検証処理実行
            BusinessManager.ValidateDataClass("Cscl0314", BusinessManager.EventFrontNavigate);

            //MBSD001-1

            await _cscl031400Service.GetCommuterPassInfoOfKnownRouteAsync();

            // By here, ValidateDataClass has run and then the known-route load has been awaited,
            // in that order. ItemTransferToView later reads a known-route result from the business
            // session and uses its card list directly, so that data must be present by then.
            return await Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// フォワード遷移後処理
        /// </summary>
        /// <returns>ナビゲーション遷移処理結果</returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            //MBSD006-1
            // ビュー遷移履歴エンティティを取得
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // ビュー遷移履歴エンティティにビューに遷移するを登録する
            bizSessionInfo.ViewIdHistory.Add("CSCL0314");

            //MBSD002-1

            // エンティティを複製する
            var newEntity = CopyUtility.DeepCopy(Entity);
            // データ転送
            ItemTransferToView(newEntity);

            // The back button is hidden, so the commands that go to Cscl010100 are the navigation
            // this view model offers. UpdateViewToView must follow ItemTransferToView because it
            // reads the flags, pass types, counts, via texts and TerminalOs that the transfer
            // filled into the copy.
            IsShowBackButton = false;
            
            // 表示情報を更新
            UpdateViewToView(newEntity);

            // プロパティ更新反映
            Entity = newEntity;

            //MBSD003-1
            return Task.FromResult(NoNavigation);
        }
        
        /// <summary>
        /// バック遷移時画面初期化処理
        /// </summary>
        /// <returns>ナビゲーション初期化結果</returns>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Back navigation keeps the current Entity as it is: there is no validation, no reload
            // and no new derivation of visibility flags.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// バック遷移後処理
        /// </summary>
        /// <returns>ナビゲーション遷移処理結果</returns>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // ビュー遷移履歴エンティティを取得
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // ビュー遷移履歴エンティティにビューに遷移するを登録する
            bizSessionInfo.ViewIdHistory.Add("CSCL0314");

            // The screen id is registered in the history on every arrival, forward or back,
            // through the same Add call.
            return Task.FromResult(NoNavigation);
        } 

        #endregion
        #region データ転送 
        /// <summary>
        /// 画面遷移先にデータを転送する
        /// </summary>
        private void ItemTransferToView(Cscl031400Entity cscl031400Entity)
        {
            // ユーザ機能拡張エンティティ
            var userExtensionEntityIO = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

         

            // MBSD002_1
                //MBSD002-2
                if(userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo?.TicketFace is not null)
                {
                   // The before-ticket panel is flagged visible only when the selected card
                   // currently has a commuter pass ticket face. The null-conditional also treats a
                   // missing CommuterPassInfo as no ticket face.
                   cscl031400Entity.TicketBeforeReissuanceVisiableFlg = true;
                }
                else
                {
                    // Set explicitly because the entity is a deep copy of the previous Entity and
                    // could otherwise keep an earlier true.
                    cscl031400Entity.TicketBeforeReissuanceVisiableFlg = false;
                } 
                // MBSD002_3
                //取得情報(現在有効な通勤定期情報) ≠ NULLの場合
                if (userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo?.TicketFace is not null)
                {
                    // These fields are copied only when a ticket face exists. Otherwise the
                    // before-ticket fields keep whatever the deep-copied Entity already held,
                    // which for a freshly created entity are its initial values.
                    cscl031400Entity.TicketBeforeReissuance.PassType = userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.PassType;
                    cscl031400Entity.TicketBeforeReissuance.DepartureStation1Text = userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.DepartureStationName1;
                    cscl031400Entity.TicketBeforeReissuance.ArrivalStation1Text = userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.ArrivalStationName1;
                    cscl031400Entity.TicketBeforeReissuance.DepartureStation2Text = userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.DepartureStationName2;
                    cscl031400Entity.TicketBeforeReissuance.ArrivalStation2Text = userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.ArrivalStationName2;
                    // EditValidPeriod turns the start and end dates into three display strings
                    // returned through out parameters. The third argument is null here and also
                    // for the after-ticket call.
                    BusinessManager.EditValidPeriod(userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.StartDate,
                        userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.EndDate,
                        null, out string date1Year, out string date2Year, out string date4Year);
                    cscl031400Entity.TicketBeforeReissuance.ExpirationDate1Text = date1Year;
                    cscl031400Entity.TicketBeforeReissuance.ExpirationDate2Text = date2Year;
                    cscl031400Entity.TicketBeforeReissuance.ExpirationDate4Text = date4Year;

                    // The count is numeric. UpdateViewToView shows the adjustment-days label,
                    // value, day unit and links only when it is greater than zero.
                    cscl031400Entity.TicketBeforeReissuance.AdjustmentDaysText = userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.AdjustmentDayCount;

                    // The issue date is copied only for the before-ticket; the after-ticket block
                    // below sets no DateIssueText.
                    cscl031400Entity.TicketBeforeReissuance.DateIssueText = userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.OriginalDate;

                    // Face image by pass type: COMMUTER_RAILWAY_PASS and STUDENT_RAILWAY_PASS map
                    // to Tokkyu. TWO_ZONE_COMMUTER_RAILWAY_PASS, TWO_ZONE_STUDENT_RAILWAY_PASS and
                    // STUDENT_COMMUTER_RAILWAY_PASS map to education. Any other type leaves
                    // LandeniaFaceImageType at the value carried over in the copy.
                    if (cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.COMMUTER_RAILWAY_PASS
                        || cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_RAILWAY_PASS)
                    {
                        //MBSD009-1
                        cscl031400Entity.TicketBeforeReissuance.LandeniaFaceImageType = TicketImageType.Tokkyu;
                    }
                    else if(cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
                        || cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                        || cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
                    {
                        //MBSD009-2
                        cscl031400Entity.TicketBeforeReissuance.LandeniaFaceImageType = TicketImageType.education;
                    }

                    // The via text later decides visibility: a null or empty value hides both the
                    // via label and the via text.
                    cscl031400Entity.TicketBeforeReissuance.ViaText = userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.RoutedStationSummaryDisplay;
                    // This flag alone decides whether the continuation image is shown for the
                    // before-ticket.
                    cscl031400Entity.TicketBeforeReissuance.ContinuedPassFlag = userExtensionEntityIO.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.ContinuedPassFlag;
                }

                // MBSD002_4
                //DataClass.BIZ_SessionInfo.移行後通勤定期情報
                var cscl0313Entity = BusinessManager.Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.GetCommuterPassInfoOfKnownRouteResult>();

                //MBSD002_5
                cscl031400Entity.TicketAfterReissuance.PassType = cscl0313Entity.CardList.CommuterPassInfo.TicketFace.PassType;
                // After-ticket fields are filled unconditionally from the known-route result in
                // the business session. That result, its CardList, CommuterPassInfo and TicketFace
                // must therefore all be present whenever this screen is entered forward.
                cscl031400Entity.TicketAfterReissuance.DepartureStation1Text = cscl0313Entity.CardList.CommuterPassInfo.TicketFace.DepartureStationName1;
                cscl031400Entity.TicketAfterReissuance.ArrivalStation1Text = cscl0313Entity.CardList.CommuterPassInfo.TicketFace.ArrivalStationName1;
                cscl031400Entity.TicketAfterReissuance.DepartureStation2Text = cscl0313Entity.CardList.CommuterPassInfo.TicketFace.DepartureStationName2;
                cscl031400Entity.TicketAfterReissuance.ArrivalStation2Text = cscl0313Entity.CardList.CommuterPassInfo.TicketFace.ArrivalStationName2;
                // Same formatting call as for the before-ticket. The out variables get new names
                // because C# does not allow the enclosing block to redeclare date1Year and the
                // others declared inside the if block above.
                BusinessManager.EditValidPeriod(cscl0313Entity.CardList.CommuterPassInfo.TicketFace.StartDate,
                    cscl0313Entity.CardList.CommuterPassInfo.TicketFace.EndDate, null,
                    out string date1Year1, out string date2Year1, out string date4Year1);
                cscl031400Entity.TicketAfterReissuance.ExpirationDate1Text = date1Year1;
                cscl031400Entity.TicketAfterReissuance.ExpirationDate2Text = date2Year1;
                cscl031400Entity.TicketAfterReissuance.ExpirationDate4Text = date4Year1;

                // Same rule as for the before-ticket: a count above zero makes the after-ticket
                // adjustment items and one OS link visible.
                cscl031400Entity.TicketAfterReissuance.AdjustmentDaysText = cscl0313Entity.CardList.CommuterPassInfo.TicketFace.AdjustmentDayCount;

                // Same pass-type to image mapping as for the before-ticket, applied to the
                // after-ticket. Unmatched types again keep the carried-over image type.
                if (cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.COMMUTER_RAILWAY_PASS
                    || cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_RAILWAY_PASS)
                {
                    //MBSD009-3
                    cscl031400Entity.TicketAfterReissuance.LandeniaFaceImageType = TicketImageType.Tokkyu;
                }
                else if (cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
                    || cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                    || cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
                {
                    //MBSD009-4
                    cscl031400Entity.TicketAfterReissuance.LandeniaFaceImageType = TicketImageType.education;
                }

                cscl031400Entity.TicketAfterReissuance.ViaText = cscl0313Entity.CardList.CommuterPassInfo.TicketFace.RoutedStationSummaryDisplay;
                cscl031400Entity.TicketAfterReissuance.ContinuedPassFlag = cscl0313Entity.CardList.CommuterPassInfo.TicketFace.ContinuedPassFlag;

                //MBSD002-6

                var appSession = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

                // TerminalOs decides which adjustment-days link, Android or iOS, UpdateViewToView
                // shows for each ticket.
                cscl031400Entity.TerminalOs = appSession.TerminalInfo.TerminalOs;
    
        }
        #endregion


        #region 出力IO

        /// <summary>
        /// 出力IO
        /// </summary>
        private void ItemTransferToUserInfo1()
        {
            // ユーザ機能拡張エンティティ
            var userExtensionEntityIO = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            //MBSD064-1

            userExtensionEntityIO.LandeniaListInfo.LandeniaListCode = LandeniaListCode.Reissue;

            // The reissue code and this screen's id are written to the user session just before
            // the handler navigates to Cscl010100.
            userExtensionEntityIO.LandeniaListInfo.ViewId = "CSCL0314";

            //MBSD064-2

            userExtensionEntityIO.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000078");
        }

        /// <summary>
        /// 出力IO
        /// </summary>
        private void ItemTransferToUserInfo2()
        {
            // ユーザ機能拡張エンティティ
            var userExtensionEntityIO = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            //MBSD064-3

            userExtensionEntityIO.LandeniaListInfo.LandeniaListCode = LandeniaListCode.Default;

            // Cancel writes the same view id but the Default code, so the list info records that
            // this screen was left without reissuing.
            userExtensionEntityIO.LandeniaListInfo.ViewId = "CSCL0314";

            // The result message is cleared to null, so a message stored earlier does not remain
            // in the user session after a cancel.
            userExtensionEntityIO.LandeniaListInfo.ResultMessage = null;

        }
        #endregion

        #region 表示情報更新
        /// <summary>
        /// Derives every visibility flag from the values ItemTransferToView placed in the entity,
        /// so it must run after that transfer. Before-ticket and after-ticket are handled by two
        /// separate but matching sets of rules, and editing one set does not change the other.
        /// </summary>
        private void UpdateViewToView(Cscl031400Entity cscl031400Entity)
        {
            //Messageのみ設定
            // [MDSD013] 表示情報設定MBSD013_1

            //Define：MICL000000076
            cscl031400Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000076");

            // MBSD013_2

            if (cscl031400Entity.TicketBeforeReissuanceVisiableFlg == true)
            {
                // Mirrors the flag set during the transfer, which is true only when a current
                // ticket face existed.
                cscl031400Entity.TicketBeforeReissuanceIsVisiable = true;
            }
            else
            {
                // Any value other than true, including a default false in a fresh entity, hides
                // the before-ticket panel.
                cscl031400Entity.TicketBeforeReissuanceIsVisiable = false;
            }


            // MBSD013_3
            if (cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.COMMUTER_RAILWAY_PASS
                ||cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
                ||cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // Commuter label types: COMMUTER_RAILWAY_PASS, TWO_ZONE_COMMUTER_RAILWAY_PASS and
                // STUDENT_COMMUTER_RAILWAY_PASS. These checks run even when the before panel is
                // hidden, using whatever PassType the copy holds.
                cscl031400Entity.TicketBeforeReissuance.CommuterPassLabelIsVisiable = true;
            }
            else
            {
                cscl031400Entity.TicketBeforeReissuance.CommuterPassLabelIsVisiable = false;
            }

            // MBSD013_4
            if (cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_RAILWAY_PASS
                || cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS)
            {
                // School label types: STUDENT_RAILWAY_PASS and TWO_ZONE_STUDENT_RAILWAY_PASS only.
                // STUDENT_COMMUTER_RAILWAY_PASS gets the commuter label instead, yet still shows
                // the school image below.
                cscl031400Entity.TicketBeforeReissuance.SchoolCommuterPassLabelIsVisiable = true;
            }
            else
            {
                cscl031400Entity.TicketBeforeReissuance.SchoolCommuterPassLabelIsVisiable = false;
            }

            // MBSD013_5
            if (cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_RAILWAY_PASS
                || cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                || cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // School image for all three student types. For example, STUDENT_RAILWAY_PASS
                // gives commuter label off, school label on, school image on and section 2 off.
                // STUDENT_COMMUTER_RAILWAY_PASS gives commuter label on, school label off, school
                // image on and section 2 on.
                cscl031400Entity.TicketBeforeReissuance.SchoolCommuterPassImageIsVisiable = true;
            }
            else
            {
                cscl031400Entity.TicketBeforeReissuance.SchoolCommuterPassImageIsVisiable = false;
            }

            // MBSD013_6
            if (cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
                || cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                || cscl031400Entity.TicketBeforeReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                // The second section is shown for the two two-zone types and the student commuter
                // type. COMMUTER_RAILWAY_PASS and STUDENT_RAILWAY_PASS show only the first
                // section.
                cscl031400Entity.TicketBeforeReissuance.Section2IsVisiable = true;
            }
            else
            {
                cscl031400Entity.TicketBeforeReissuance.Section2IsVisiable = false;
            }

            // MBSD013_7
            if (cscl031400Entity.TicketBeforeReissuance.AdjustmentDaysText > 0)
            {
                // The label, value and day unit change together. For example, a count of 3 shows
                // all three, while 0 or a negative count hides all three.
                cscl031400Entity.TicketBeforeReissuance.AdjustmentDaysLabelIsVisiable = true;
                cscl031400Entity.TicketBeforeReissuance.AdjustmentDaysTextIsVisiable = true;
                cscl031400Entity.TicketBeforeReissuance.DayLableIsVisiable = true;
            }
            else
            {
                cscl031400Entity.TicketBeforeReissuance.AdjustmentDaysLabelIsVisiable = false;
                cscl031400Entity.TicketBeforeReissuance.AdjustmentDaysTextIsVisiable = false;
                cscl031400Entity.TicketBeforeReissuance.DayLableIsVisiable = false;
            }


            // MBSD013_8
            if (string.IsNullOrEmpty(cscl031400Entity.TicketBeforeReissuance.ViaText))
            {
                // string.IsNullOrEmpty treats null and an empty string alike. Text made only of
                // whitespace still counts as present and shows both items.
                cscl031400Entity.TicketBeforeReissuance.ViaLableIsVisiable = false;
                cscl031400Entity.TicketBeforeReissuance.ViaTextIsVisiable = false;
            }
            else
            {
                cscl031400Entity.TicketBeforeReissuance.ViaLableIsVisiable = true;
                cscl031400Entity.TicketBeforeReissuance.ViaTextIsVisiable = true;
            }

            // MBSD013_9
            if (cscl031400Entity.TicketBeforeReissuance.ContinuedPassFlag )
            {
                // Only the continued-pass flag copied from the ticket face matters here; the pass
                // type plays no part.
                cscl031400Entity.TicketBeforeReissuance.ContinuationImageIsVisiable = true;
            }
            else
            {
                cscl031400Entity.TicketBeforeReissuance.ContinuationImageIsVisiable = false;
            }

            //MBD013_10
            if (cscl031400Entity.TicketBeforeReissuance.AdjustmentDaysText > 0)
            {
                //MBD013_12
                if (cscl031400Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
                {
                    //MBD013_13
                    cscl031400Entity.TicketBeforeReissuance.LinkAboutAdjustmentDaysAndroidIsVisiable = true;
                    // With a positive count, only the Android link shows when TerminalOs equals
                    // the Android constant. Any other TerminalOs value shows the iOS link.
                    cscl031400Entity.TicketBeforeReissuance.LinkAboutAdjustmentDaysIosIsVisiable = false;
                }
                else
                {
                    //MBD013_14
                    cscl031400Entity.TicketBeforeReissuance.LinkAboutAdjustmentDaysAndroidIsVisiable = false;
                    // This branch is the fallback for every non-Android value, not a match on an
                    // iOS constant.
                    cscl031400Entity.TicketBeforeReissuance.LinkAboutAdjustmentDaysIosIsVisiable = true;
                }
            }
            else
            {
                //MBD013_11
                cscl031400Entity.TicketBeforeReissuance.LinkAboutAdjustmentDaysAndroidIsVisiable = false;
                // Without adjustment days, neither link shows, whatever the OS.
                cscl031400Entity.TicketBeforeReissuance.LinkAboutAdjustmentDaysIosIsVisiable = false;
            }

            

            // MBSD013_15
            if (cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.COMMUTER_RAILWAY_PASS
                || cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
                || cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                //MBSD_016 
                cscl031400Entity.TicketAfterReissuance.CommuterPassLabelIsVisiable = true;
            }
            else
            {
                //MBSD_017
                cscl031400Entity.TicketAfterReissuance.CommuterPassLabelIsVisiable = false;
            }

            // MBSD013_18
            if (cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_RAILWAY_PASS
                || cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS)
            {
                //MBSD_019
                cscl031400Entity.TicketAfterReissuance.SchoolCommuterPassLabelIsVisiable = true;
            }
            else
            {
                //MBSD_020
                cscl031400Entity.TicketAfterReissuance.SchoolCommuterPassLabelIsVisiable = false;
            }

            // MBSD013_21
            if (cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_RAILWAY_PASS
                || cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                || cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                //MBSD_022
                cscl031400Entity.TicketAfterReissuance.SchoolCommuterPassImageIsVisiable = true;
            }
            else
            {
                //MBSD_023
                cscl031400Entity.TicketAfterReissuance.SchoolCommuterPassImageIsVisiable = false;
            }

            // MBSD013_24
            if (cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_COMMUTER_RAILWAY_PASS
                || cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                || cscl031400Entity.TicketAfterReissuance.PassType == TorvaRia.MitSdk.GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
            {
                //MBSD_025
                cscl031400Entity.TicketAfterReissuance.Section2IsVisiable = true;
            }
            else
            {
                //MBSD_026
                cscl031400Entity.TicketAfterReissuance.Section2IsVisiable = false;
            }

            // MBSD013_27
            if (cscl031400Entity.TicketAfterReissuance.AdjustmentDaysText > 0)
            {
                // Same three-item rule as for the before-ticket, driven by the after-ticket count
                // copied from the known-route result.
                cscl031400Entity.TicketAfterReissuance.AdjustmentDaysLabelIsVisiable = true;
                cscl031400Entity.TicketAfterReissuance.AdjustmentDaysTextIsVisiable = true;
                cscl031400Entity.TicketAfterReissuance.DayLableIsVisiable = true;
            }
            else
            {
                // A count of zero or less hides the after-ticket label, value and day unit
                // together.
                cscl031400Entity.TicketAfterReissuance.AdjustmentDaysLabelIsVisiable = false;
                cscl031400Entity.TicketAfterReissuance.AdjustmentDaysTextIsVisiable = false;
                cscl031400Entity.TicketAfterReissuance.DayLableIsVisiable = false;
            }

            // MBSD013_28
            if (string.IsNullOrEmpty(cscl031400Entity.TicketAfterReissuance.ViaText))
            {
                // Null or empty via text hides the after-ticket via label and via text.
                cscl031400Entity.TicketAfterReissuance.ViaLableIsVisiable = false;
                cscl031400Entity.TicketAfterReissuance.ViaTextIsVisiable = false;
            }
            else
            {
                cscl031400Entity.TicketAfterReissuance.ViaLableIsVisiable = true;
                // Any non-empty via text, even whitespace, shows both after-ticket via items.
                cscl031400Entity.TicketAfterReissuance.ViaTextIsVisiable = true;
            }

            // MBSD013_29
            if (cscl031400Entity.TicketAfterReissuance.ContinuedPassFlag )
            {
                //MBSD_031
                cscl031400Entity.TicketAfterReissuance.ContinuationImageIsVisiable = true;
            }
            else
            {
                //MBSD_032
                cscl031400Entity.TicketAfterReissuance.ContinuationImageIsVisiable = false;
            }

            // MBSD013_30
            if (cscl031400Entity.TicketAfterReissuance.AdjustmentDaysText > 0)
            {
                // MBSD013_33
                if (cscl031400Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
                {
                    // MBSD013_34
                    cscl031400Entity.TicketAfterReissuance.LinkAboutAdjustmentDaysAndroidIsVisiable = true;
                    // Same OS choice as for the before-ticket, here for the after-ticket links.
                    cscl031400Entity.TicketAfterReissuance.LinkAboutAdjustmentDaysIosIsVisiable = false;
                }
                else
                {
                    // MBSD013_35
                    cscl031400Entity.TicketAfterReissuance.LinkAboutAdjustmentDaysAndroidIsVisiable = false;
                    // Every non-Android TerminalOs value falls through to the iOS link for the
                    // after-ticket.
                    cscl031400Entity.TicketAfterReissuance.LinkAboutAdjustmentDaysIosIsVisiable = true;
                }
            }
            else
            {
                // MBSD013_32
                cscl031400Entity.TicketAfterReissuance.LinkAboutAdjustmentDaysAndroidIsVisiable = false;
                // With a count of zero or less, both after-ticket links stay hidden whatever the
                // OS.
                cscl031400Entity.TicketAfterReissuance.LinkAboutAdjustmentDaysIosIsVisiable = false;
            }
        }
        #endregion
    }
}
