/*
 * Drives the screen for a selected commuter or student pass card: it shows the card's details,
 * copies its number, and opens the follow-on screens. On both forward and back arrival it
 * deep-copies Entity and fills the copy from the user session's selected card
 * (ItemTransferToView). It then derives visibility flags and guidance text from those filled
 * values (UpdateViewToView) and assigns the copy back to Entity. Each command handler writes a
 * BusinessKbn (and sometimes a flag) into the business session before returning a navigation
 * request, so the target screen reads its mode from that shared session. Back navigation rebuilds
 * the business session, keeping only the view-id history and the BusinessKbn captured on forward
 * arrival, and then awaits the card-list service call.
 */
using static TorvaRia.MitSdk.CardListResult.CardListItem;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl02;
using LANDENIA.ViewModels.Cscl03;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl01
{
    /// <summary>
    /// ICOCA管理/通勤/学生画面
    /// </summary>
    [ScreenInfo("Cscl010200",
                "ICOCA管理")]
    public class Cscl010200ViewModel :BaseViewModel
    {
        /// <summary>
        /// ICOCA管理/通勤/学生画面サービス
        /// </summary>
        private readonly Cscl010200Service _cscl010200Service;

        /// <summary>
        /// ICOCA管理/通勤/学生画面情報
        /// </summary>
        public Cscl010200Entity Entity
        {
            // Backed by _entity, which starts as a new instance, so the deep copy taken on arrival
            // always has a non-null source.
            get { return _entity; }
            set
            {
                // OnFrontNavigated and OnBackNavigated pass a fully populated copy through this
                // setter, so the view gets one replacement entity rather than changes to
                // individual fields.
                SetProperty(ref _entity, value);
            }
        }
        /// <summary>
        /// IComand: ICOCA番号アイコンボタンクリック
        /// </summary>
        public ICommand   CmdImageCopyIdNumber{ get; } 

        /// <summary>
        /// IComand: 更新案内リンク
        /// </summary>
        public ICommand   CmdLinkExpirationDateGuidance{ get; } 
        
        /// <summary>
        /// IComand: ICOCA名編集ボタン
        /// </summary>
        public ICommand   CmdBtnChangeLandeniaName{ get; } 
        /// <summary>
        /// Bound in the constructor to ExecCmdBtnSettingCreditCardInfo, which sets
        /// BusinessKbn.CreditCardSetting and opens Cscl020700ViewModel.
        /// </summary>
        public ICommand   CmdBtnSettingCreditCardInfo{ get; } 
        /// <summary>
        /// Bound in the constructor to ExecCmdBtnSettingServiceInfo, which sets
        /// BusinessKbn.ServiceInfoSetting and opens Cscl010600ViewModel.
        /// </summary>
        public ICommand   CmdBtnSettingServiceInfo{ get; } 

        /// <summary>
        /// IComand: 払戻し
        /// </summary>
        public ICommand   CmdLinkRefund { get; }


        /// <summary>
        /// BusinessKbn
        /// </summary>
        private BusinessKbn StartUpBusinessKbn
        {
            // Holds the BusinessKbn read in OnFrontNavigatingInitialize.
            // OnBackNavigatingInitialize writes it back into the freshly created session, because
            // that session otherwise starts with a new BizSessionInfo and would lose the mode this
            // screen was opened with.
            get;
            set;
        }

        /// <summary>
        /// ICOCA管理/通勤/学生画面情報
        /// </summary>
        private Cscl010200Entity _entity = new();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Cscl010200ViewModel(Cscl010200Service cscl010200Service)
        {
            // Only GetCardListAsync is called on this service, and only during back navigation.
            _cscl010200Service = cscl010200Service;

            // ICOCA番号アイコンボタンクリック時処理
            CmdImageCopyIdNumber = CreateCommand(nameof(this.CmdImageCopyIdNumber),
                                        ExecCmdImageCopyIdNumber,
                                        IFwDialog.IndicatorVisual.Normal,true,true);

            // 更新案内リンククリック処理
            CmdLinkExpirationDateGuidance = CreateCommand(nameof(this.CmdLinkExpirationDateGuidance),
                                                          ExecCmdLinkExpirationDateGuidance);
            // ICOCA名編集ボタンクリック時処理
            CmdBtnChangeLandeniaName = CreateCommand(nameof(this.CmdBtnChangeLandeniaName),
                                                          ExecCmdBtnChangeLandeniaName);
            // クレジット設定ボタンクリック時処理
            CmdBtnSettingCreditCardInfo = CreateCommand(nameof(this.CmdBtnSettingCreditCardInfo),
                                                          ExecCmdBtnSettingCreditCardInfo);

            // 便利サービス設定ボタンクリック時処理
            CmdBtnSettingServiceInfo = CreateCommand(nameof(this.CmdBtnSettingServiceInfo),
                                                          ExecCmdBtnSettingServiceInfo);

            // 払戻クリック時処理
            CmdLinkRefund = CreateCommand(nameof(this.CmdLinkRefund),
                                                          ExecCmdLinkRefund);
        }

        /// <summary>
        /// 戻るボタンクリック後動作
        /// </summary>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            return base.ExecCmdGoBackBtnClick();
        }

        /// <summary>
        /// ICOCA番号アイコンボタンクリック時処理
        /// </summary>
        private async Task<INavigationRequest> ExecCmdImageCopyIdNumber()
        {
            // Copies 15 characters starting at index 2, so the value set from ICCardID in
            // ItemTransferToView must be at least 17 characters long. A 17-character ID copies
            // everything after its first two characters. A shorter string throws
            // ArgumentOutOfRangeException, and a null one throws NullReferenceException.
            await Clipboard.SetTextAsync(Entity.LandeniaIdNumberText.Substring(2, 15));
            // The confirmation alert is shown only after the clipboard write has completed. Its
            // title, body and button text come from message IDs looked up in BusinessManager.
            await Dialog.ShowAlert(BusinessManager.GetMessage("MWCL000000152"),
                                   BusinessManager.GetMessage("MWCL000000153"),
                                   BusinessManager.GetMessage("MWCL000000154"),
                                   DialogType.Normal);
            // Copying the number keeps the user on this screen, so no navigation request is
            // returned.
            return NoNavigation;
        }

        /// <summary>
        /// 更新案内リンククリック処理
        /// </summary>
        private INavigationRequest ExecCmdLinkExpirationDateGuidance()
        {
            // The session object is changed in place, so the values written here are what
            // Cscl030100ViewModel finds when it reads the same session.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            bizSessionInfo.ContinuedPurchaseGuidanceFlag = true;
            // This is the only handler that also raises ContinuedPurchaseGuidanceFlag, and it puts
            // the next screen into NightContinuedPurchase mode.
            bizSessionInfo.BusinessKbn = BusinessKbn.NightContinuedPurchase;
            return this.NavigateTo<Cscl030100ViewModel>();
        }
        /// <summary>
        /// ICOCA名編集ボタンクリック時処理
        /// </summary>
        private INavigationRequest ExecCmdBtnChangeLandeniaName()
        {
            // Sets Edit mode for the name-edit screen, overwriting whatever BusinessKbn this
            // screen was started with. StartUpBusinessKbn still keeps the original value for the
            // return trip.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            bizSessionInfo.BusinessKbn = BusinessKbn.Edit;
            return this.NavigateTo<Cscl020900ViewModel>();
        }

        /// <summary>
        /// クレジット設定ボタンクリック時処理
        /// </summary>
        private INavigationRequest ExecCmdBtnSettingCreditCardInfo()
        {
            // Same pattern as the other handlers: write the mode into the shared session first,
            // then return the navigation request.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            bizSessionInfo.BusinessKbn = BusinessKbn.CreditCardSetting;
            return this.NavigateTo<Cscl020700ViewModel>();
        }

        /// <summary>
        /// 便利サービス設定ボタンクリック時処理
        /// </summary>
        private INavigationRequest ExecCmdBtnSettingServiceInfo()
        {
            // Puts the service settings screen into ServiceInfoSetting mode before opening it.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            bizSessionInfo.BusinessKbn = BusinessKbn.ServiceInfoSetting;
            return this.NavigateTo<Cscl010600ViewModel>();
        }

        /// <summary>
        /// 払戻しボタンクリック時処理
        /// </summary>
        private INavigationRequest ExecCmdLinkRefund()
        {
            // Puts the refund screen into CardRefund mode through the shared session before
            // opening it.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            bizSessionInfo.BusinessKbn = BusinessKbn.CardRefund;
            return this.NavigateTo<Cscl011900ViewModel>();
        }

        /// <summary>
        /// 前画面遷移時前処理
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // データクラスの妥当性検証処理
            BusinessManager.ValidateDataClass("Cscl0102", BusinessManager.EventFrontNavigate);
            // セッション情報取得
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 遷移条件保持
            StartUpBusinessKbn = bizSessionInfo.BusinessKbn;
            // All work here is synchronous, so an already completed task is returned.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 前画面遷移後処理
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // セッション情報取得
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 遷移画面を保持
            bizSessionInfo.ViewIdHistory.Add("CSCL0102");

            // 表示
            var tempEntity = CopyUtility.DeepCopy(Entity);
            // Order matters: UpdateViewToView reads IcCardType, ViaText, ExpiredDisplayType,
            // IsContinuationPass and IsStudentPass, and all of these are written by
            // ItemTransferToView.
            ItemTransferToView(tempEntity);
            UpdateViewToView(tempEntity);
            // The copy is filled before it is assigned, so the bound entity is replaced once, with
            // complete data.
            this.Entity = tempEntity;
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 戻る遷移時前処理
        /// </summary>
        protected override async Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // セッション情報取得
            var viewIdHistory = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory;

            // セッション情報を破棄
            BusinessManager.Session.InitializeSession<IBusinessSessionStore>();

            // 遷移履歴を引き継いだセッション情報を設定
            var bizSessionInfo = new BizSessionInfo();
            // Carries the view-id history across the session reset, so the screens recorded before
            // this one survive. Every other field of the business session starts fresh.
            bizSessionInfo.ViewIdHistory = viewIdHistory;
            // Registers the new object as the business session. The Get call that follows returns
            // this instance, and that is where StartUpBusinessKbn is restored.
            BusinessManager.Session.Put<IBusinessSessionStore, BizSessionInfo>(bizSessionInfo, false);

            // 遷移条件保持
            BusinessManager.Session.Get<IBusinessSessionStore, LANDENIA.Models.DataModel.DataClass.BizSessionInfo>()
                            .BusinessKbn = StartUpBusinessKbn;
            
            // APIコール［カード情報取得API］
            await _cscl010200Service.GetCardListAsync();
            // Succeeds once the card-list call has finished. No value from that call is used here;
            // the screen data is rebuilt from the user session in OnBackNavigated.
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// 戻る遷移時処理
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // セッション情報取得
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 遷移画面を保持
            bizSessionInfo.ViewIdHistory.Add("CSCL0102");

            // 表示
            var tempEntity = CopyUtility.DeepCopy(Entity);
            // Same rebuild as on forward arrival, run after OnBackNavigatingInitialize has
            // refreshed the card list.
            ItemTransferToView(tempEntity);
            UpdateViewToView(tempEntity);
            this.Entity = tempEntity;
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 画面項目転送処理
        /// </summary>
        /// <param name="entity">ICOCA管理/通勤/学生画面情報</param>
        private void ItemTransferToView(Cscl010200Entity entity)
        {
            // These three strings receive the outputs of EditValidPeriod, and they are assigned
            // only for pass card types.
            string strValidDate;
            string strValidDate2;
            string strValidDate4;

            // ユーザ情報を取得
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // カードタイプが「1：通勤/2 : 通学」場合、「通勤/学生」画像を表示
            if (userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardType == TorvaRia.MitSdk.CardListResult.CardListItem.UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1)
            {
                // Card type maps to the face image: COMMUTER_PASS1 shows 通勤, COMMUTER_PASS2 shows
                // 学生, and any other type shows クレカ.
                entity.LandeniaFaceImageType = TicketImageType.通勤;
            }
            else if (userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardType == TorvaRia.MitSdk.CardListResult.CardListItem.UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
            {
                entity.LandeniaFaceImageType = TicketImageType.学生;
            }
            else
            {
                entity.LandeniaFaceImageType = TicketImageType.クレカ;
            }
            // ICOCA番号取得
            entity.LandeniaIdNumberText = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.ICCardID;

            // ICOCA名取得
            entity.LandeniaNameText = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardName;

            // カードタイプを保持
            entity.IcCardType = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardType;

            // Section 1 stations are filled for both pass types. For other card types these fields
            // are not touched and keep whatever the deep-copied previous Entity held.
            if (entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1
             || entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
            {
                // 区間1
                entity.DepartureStation1Text = userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.DepartureStationName1;
                // Both pass types read their stations from CommuterPassInfo.TicketFace, so that
                // object must be present whenever the card is a pass.
                entity.ArrivalStation1Text = userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.ArrivalStationName1;
            }

            // Only COMMUTER_PASS2 carries a second section. UpdateViewToView makes the section-2
            // area visible for this same single type.
            if (entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
            {
                // 区間2
                entity.DepartureStation2Text = userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.DepartureStationName2;
                // For COMMUTER_PASS1 the section-2 fields keep their copied values, but their area
                // is hidden in UpdateViewToView.
                entity.ArrivalStation2Text = userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.ArrivalStationName2;
            }

            // Formats the start and end dates into three display strings. Null is passed as the
            // third input.
            if (entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1
             || entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
            {
                // 有効期限の編集
                BusinessManager.EditValidPeriod(
                    userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.StartDate,
                    userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.EndDate,
                    null,
                    out strValidDate,out strValidDate2,out strValidDate4);
                // For non-pass cards the expiration texts are not reassigned and keep the copied
                // values.
                entity.ExpirationDate1Text = strValidDate;
                entity.ExpirationDate2Text = strValidDate2;
                // The third output goes to ExpirationDate4Text; no output is written to an
                // ExpirationDate3Text.
                entity.ExpirationDate4Text = strValidDate4;
            }

            // 定期期限ステータスの編集
            if (entity.IcCardType != UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1
             && entity.IcCardType != UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
            {
                //カードタイプが通勤、通学ステータス以外:なし
                entity.ExpiredDisplayType = CommuterPassExirationCode.なし;
            }
            else
            {
                // Precedence: WITHIN_PERIOD with the start date compared greater than the business
                // date, and no continued-pass flag, gives 有効初期. Otherwise EXPIRES_SOON gives 有効,
                // EXPIRED gives 期限切れ, and anything else gives 通常. So a WITHIN_PERIOD pass whose
                // start has already been reached, or that is a continued pass, ends up as 通常. The
                // card-type test inside each branch repeats the enclosing else condition, so it is
                // always true here.
                if ((entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1
                  || entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
                 && userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.Expired == CommuterPassInfoResponse.TicketFaceResponse.ExpiredTypes.WITHIN_PERIOD
                 && DateTimeUtility.Compare(
                     userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.StartDate,
                     "yyyy-MM-dd",
                     BusinessManager.GetBusinessDateString(true),
                     "yyyyMMdd") > 0
                 && !userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.ContinuedPassFlag)
                {
                    //表示期限:有効期間開始前
                    entity.ExpiredDisplayType = CommuterPassExirationCode.有効初期;
                }
                else if ((entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1
                       || entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
                      && userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.Expired == CommuterPassInfoResponse.TicketFaceResponse.ExpiredTypes.EXPIRES_SOON)
                {
                    //表示期限:期限間近
                    entity.ExpiredDisplayType = CommuterPassExirationCode.有効;
                }
                else if ((entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1
                       || entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
                      && userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.Expired == CommuterPassInfoResponse.TicketFaceResponse.ExpiredTypes.EXPIRED)
                {
                    //表示期限:期限切れ
                    entity.ExpiredDisplayType = CommuterPassExirationCode.期限切れ;
                }
                else
                {
                    //表示期限:通常
                    entity.ExpiredDisplayType = CommuterPassExirationCode.通常;
                }
            }

            // The continuation flag comes from the ticket face only for passes. Every other card
            // is forced to false, so the 継続 image is hidden for it.
            if (entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1
             || entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
            {
                // 継続フラグ
                entity.IsContinuationPass = userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.ContinuedPassFlag;
            }
            else
            {
                entity.IsContinuationPass = false;
            }

            if (entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1
             || entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
            {
                // Any of the three student pass types marks the card as a student pass. Any other
                // pass type, and every non-pass card, gets false.
                if (userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.PassType == CommuterPassInfoResponse.TicketFaceResponse.PassTypes.STUDENT_RAILWAY_PASS       ||
                    userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.PassType == CommuterPassInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS||
                    userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.PassType == CommuterPassInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS  )
                {
                    // 学生フラグ
                    entity.IsStudentPass = true;
                }
                else
                {
                    entity.IsStudentPass = false;
                }
            }
            else
            {
                entity.IsStudentPass = false;
            }

            // 経由駅一覧取得
            if (entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1
             || entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
            {
                // Only passes receive a via-station summary. For other cards ViaText keeps its
                // copied value, and that value decides the via-label visibility in
                // UpdateViewToView.
                entity.ViaText = userInfo.SelectedIcCardInfo.CardInfo.CommuterPassInfo.TicketFace.RoutedStationSummaryDisplay;
            }
        }

        /// <summary>
        /// 画面項目構成処理
        /// </summary>
        /// <param name="entity">ICOCA管理/通勤/学生画面情報</param>
        private void UpdateViewToView(Cscl010200Entity entity)
        {
            // 案内文の設定
            entity.Guidance1Text = BusinessManager.GetMessage("MICL000000181");

            // 券面の表示設定
            if (entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1 ||
                entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
            {
                //カードタイプが通勤、通学の場合:表示
                entity.TicketIsVisiable = true;
            }
            else
            {
                //カードタイプが通勤、通学以外:非表示
                entity.TicketIsVisiable = false;
            }

            // 経由地の表示設定
            if (string.IsNullOrEmpty(entity.ViaText))
            {
                // Both the via label and the via text are hidden together when ViaText is null or
                // empty, so an empty label never appears without a value.
                entity.ViaLableIsVisiable = false;
                entity.ViaTextIsVisiable = false;
            }
            else
            {
                entity.ViaLableIsVisiable = true;
                // Any non-empty summary, even whitespace, makes both via elements visible.
                entity.ViaTextIsVisiable = true;
            }

            // 区間2の表示設定
            if (entity.IcCardType == UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
            {
                // Visibility follows IcCardType rather than the section-2 texts, so a
                // COMMUTER_PASS2 card shows this area even if its station names are empty.
                entity.Section2IsVisiable = true;
            }
            else
            {
                entity.Section2IsVisiable = false;
            }

            // 定期期限ステータス=有効期間初期の編集
            if (entity.ExpiredDisplayType == CommuterPassExirationCode.有効初期)
            {
                // Each guidance area pairs with one ExpiredDisplayType: 有効初期 uses Guidance2, 有効
                // uses Guidance3, and 期限切れ uses Guidance4. At most one of the three is shown, and
                // 通常 or なし hide all of them.
                entity.Guidance2Text = BusinessManager.GetMessage("MICL000000319");
                entity.Guidance2IsVisiable = true;
            }
            else
            {
                // A hidden guidance keeps its previously copied text; only the visibility flag is
                // cleared.
                entity.Guidance2IsVisiable = false;
            }

            // 定期期限ステータス=定期期限の編集
            if (entity.ExpiredDisplayType == CommuterPassExirationCode.有効)
            {
                // Shown for the 有効 status, which ItemTransferToView assigns from EXPIRES_SOON.
                entity.Guidance3Text = BusinessManager.GetMessage("MICL000000320");
                entity.Guidance3IsVisiable = true;
            }
            else
            {
                entity.Guidance3IsVisiable = false;
            }

            // 定期期限ステータス=定期切れの編集
            if (entity.ExpiredDisplayType == CommuterPassExirationCode.期限切れ)
            {
                // Shown for the 期限切れ status, which ItemTransferToView assigns from EXPIRED.
                entity.Guidance4Text = BusinessManager.GetMessage("MICL000000321");
                entity.Guidance4IsVisiable = true;
            }
            else
            {
                entity.Guidance4IsVisiable = false;
            }

            // 継続フラグの場合、「継続」画像を表示
            if (entity.IsContinuationPass)
            {
                // Mirrors IsContinuationPass directly, and that flag is always false for non-pass
                // cards.
                entity.ContinuationPassImageIsVisiable = true;
            }
            else
            {
                entity.ContinuationPassImageIsVisiable = false;
            }

            // 学生フラグの場合、「学生」画像を表示
            if (entity.IsStudentPass)
            {
                // Mirrors IsStudentPass, which is true only for the three student pass types.
                entity.StudentPassImageIsVisiable = true;
            }
            else
            {
                entity.StudentPassImageIsVisiable = false;
            }
        }
    }
}
