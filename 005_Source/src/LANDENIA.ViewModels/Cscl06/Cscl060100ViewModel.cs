/*
 * Shows the session's list of critical notices and acts on the one the user picks. On forward
 * entry, one notice skips the list and is handled at once; zero or several notices show the list.
 * Each display path fills a deep copy of Entity from the business session (notices paired by index
 * with titles from GetNotificationTitle), derives visibility in UpdateViewToView, and assigns the
 * copy back. A tapped UNFINISHED or SF_DOWNLOAD item is processed in place and the list is
 * refreshed or the user is sent home. Other types store the card in the user session and set
 * BusinessKbn before navigating. StartUpBusinessKbn is saved on forward entry and restored on back
 * entry.
 */
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.Cscl06;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl03;
using LANDENIA.ViewModels.Cscl04;
using System.Windows.Input;
using static TorvaRia.MitSdk.CardListResult;

namespace LANDENIA.ViewModels.Cscl06
{
    /// <summary>重要なお知らせ一覧画面</summary>
    [ScreenInfo("Cscl060100", "重要なお知らせ一覧")]
    public class Cscl060100ViewModel : BaseViewModel
    {
        #region クラス内変数

        /// <summary>web-Api用JSON通信サービス</summary>
        private readonly Cscl060100Service _cscl060100Service;

        /// <summary>起動時業務区分</summary>
        private BusinessKbn StartUpBusinessKbn { get; set; }

        #endregion

        #region 画面変数バインド

        /// <summary>画面データ格納変数</summary>
        private Cscl060100Entity _entity = new Cscl060100Entity();

        /// <summary>画面データ</summary>
        public Cscl060100Entity Entity
        {
            get { return _entity; }
            // SetProperty replaces the bound entity as a whole. The handlers below build a deep
            // copy, fill it, and assign it here once rather than editing _entity field by field.
            set { SetProperty(ref _entity, value); }
        }
        #endregion

        #region バインドコマンド

        /// <summary>アイテムクリックイベント</summary>
        public ICommand CmdItemImportantNotification { get; }

        #endregion

        #region コンストラクタ

        /// <summary><see cref="Cscl060100ViewModel"/>クラスのコンストラクタ</summary>
        /// <param name="cscl060100Service">依存性注入</param>
        public Cscl060100ViewModel(Cscl060100Service cscl060100Service)
        {
            #region DI
            _cscl060100Service = cscl060100Service;
            #endregion

            #region バインドコマンド作成

            // The command parameter is typed as the list row, so the tapped row reaches
            // ExecCmdItemImportantNotification directly. The indicator style and the two boolean
            // flags are passed through to the base class's command factory as given.
            CmdItemImportantNotification = CreateCommand<Cscl060100Entity.CriticalNoticeInfo>(nameof(CmdItemImportantNotification), ExecCmdItemImportantNotification, IFwDialog.IndicatorVisual.Normal, true, true);

            #endregion
        }

        #endregion

        #region インスタンスメソッド

        /// <summary>「画面」戻るボタンイベントコマンドデフォルト動作</summary>
        protected override Task<INavigationRequest?> ExecCmdGoBackBtnClick()
        {
            return base.ExecCmdGoBackBtnClick();
        }

        /// <summary>Item select.</summary>
        /// <returns>INavigationRequest Asynctask</returns>
        /// <param name="selectedItem">接客メッセージ</param>
        private async Task<INavigationRequest?> ExecCmdItemImportantNotification(Cscl060100Entity.CriticalNoticeInfo selectedItem)
        {
            LogDebug("Cscl060100 When selecting an item.", nameof(ExecCmdItemImportantNotification));
            // Selection splits three ways. A personal notice opens the message screen. UNFINISHED
            // and SF_DOWNLOAD notices are processed here, after which the list is refreshed or the
            // user goes home. Any other type selects its card and jumps to the matching business
            // screen.
            if(selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.PERSONAL_NOTICE)
            {
                //接客メッセージ
                ItemTransferToBizSessionInfo2(selectedItem);
                // PersonalMessageId is written into the business session just above, before the
                // navigation request is built. Task.FromResult only wraps a request that is
                // already computed.
                return await Task.FromResult(NavigateTo<Cscl060200ViewModel>());
            }
            else if ((selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.UNFINISHED) || (selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.SF_DOWNLOAD))
            {
                //処理未完了
                if (selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.UNFINISHED)
                {
                    //ICカード状態復旧
                    await _cscl060100Service.RecoverICCardAsync(selectedItem);

                    //リクエストキーが109の場合、完了ダイアログ表示後にアプリを再起動する
                    if(selectedItem.RequestKey == "109")
                    {
                        // The null-conditional chain makes a missing AppInfo or card list compare
                        // as null rather than 1. Tokens are therefore cleared only when exactly
                        // one device card is known; two cards or none keep them.
                        if (BusinessManager.Session.Get<IAppSessionStore, AppInfo>()?.DeviceCardList?.Length == 1)
                        {
                            //端末のカードが1枚のみの場合、トークンを全て削除する
                            await BusinessManager.ClearAllToken();
                        }

                        // The three message keys supply the title, body and button text of the
                        // completion alert shown before the restart.
                        var title = BusinessManager.GetMessage("MWCL000000141");
                        var message = BusinessManager.GetMessage("MWCL000000142");
                        var buttonMessage = BusinessManager.GetMessage("MWCL000000143");

                        // Awaiting the alert holds the restart until the user closes the dialog.
                        await Dialog.ShowAlert(title, message, buttonMessage, DialogType.Normal);

                        // Returning here skips the card list refresh below. For request key "109",
                        // nothing else on this screen runs after the restart request.
                        return await Task.FromResult(RestartLandeniaApplication());
                    }
                }
                else
                {
                    //SFﾀﾞｳﾝﾛｰﾄﾞ：翌日入金の適用
                    await _cscl060100Service.ApplyNextDayRechargingAsync(selectedItem);
                }
                // The card list is fetched first so that UpdateAvailableIcCardInfo and
                // GetListOfImportantNotification run on the state this call leaves in the session.
                // The notice count checked next is read only after both calls.
                await ReExecutionControl(async () =>
                {
                    //Web-Api通信：カード一覧情報取得処理
                    await _cscl060100Service.GetCardListAsync();
                });

                //画面表示用ICカード情報更新
                BusinessManager.UpdateAvailableIcCardInfo();

                //重要なお知らせ情報リスト取得
                BusinessManager.GetListOfImportantNotification();

                //業務セッション情報:CriticalNoticeInfoListを確認
                if(BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().CriticalNoticeInfoList.CriticalNoticeInfo.Length == 0)
                {
                    //完了ダイアログを表示するためにユーザーセッション情報へ情報を書き込む
                    if(selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.UNFINISHED)
                    {
                        // With no notices left, the user is sent home with a completion message
                        // stored in the user session. UNFINISHED stores key MICL000000042 through
                        // ItemTransferToUserInfo7, and SF_DOWNLOAD stores MICL000000083 through
                        // ItemTransferToUserInfo3.
                        ItemTransferToUserInfo7();

                        return await Task.FromResult(NavigateTo<Cscl010100ViewModel>(true));

                    }
                    else
                    {
                        ItemTransferToUserInfo3();

                        return await Task.FromResult(NavigateTo<Cscl010100ViewModel>(true));
                    }
                }
                else
                {
                    //残り件数がある場合はお知らせ一覧を再表示する

                    var beforeUpdateEntity = CopyUtility.DeepCopy(Entity);

                    // Order matters. ItemTransferToView2 sets the result text for the processed
                    // item. ItemTransferToView1 then rebuilds the rows and flag from the refreshed
                    // session and leaves BusinessMessageText alone, so the text survives; only
                    // ItemTransferToView3 clears it.
                    ItemTransferToView2(beforeUpdateEntity, selectedItem);
                    ItemTransferToView1(beforeUpdateEntity);

                    // Called after the copy is filled and before UpdateViewToView derives the
                    // visibility flags from it.
                    await _cscl060100Service.EndOfBusinessProcess();

                    UpdateViewToView(beforeUpdateEntity);

                    // The finished copy replaces Entity in one assignment, so the view gets the
                    // new rows, message and flags together.
                    Entity = beforeUpdateEntity;

                    // NoNavigation keeps the user on the refreshed list, which now shows the
                    // result message above the remaining notices.
                    return await Task.FromResult(NoNavigation);
                }

            }
            else
            {
                //処理未完了以外の処理
                if (BusinessManager.Session.Get<IUserSessionStore, UserInfo>().LandeniaListInfo.ExtensionInfo?.InterruptedMitCardIdentifier == null)
                {
                    // The interrupted identifier is written only if none is stored yet, so one
                    // kept from an earlier interruption survives. ItemTransferToUserInfo4 reads
                    // the currently selected card, so it must run before ItemTransferToUserInfo6
                    // replaces that card with the tapped one.
                    ItemTransferToUserInfo4();
                }
                //IC特定情報の格納
                ItemTransferToUserInfo6(selectedItem);

                // BusinessKbn is written into this session object before navigating. On a later
                // back navigation, OnBackNavigatingInitialize overwrites it with
                // StartUpBusinessKbn.
                var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
                //定期券再購入
                if (selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.PASS_RESERVATION ||
                    selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.STUDENT_PASS_RESERVATION ||
                    selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.PASS_REISSUE ||
                    selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.PASS_REFUND_RESERVATION)
                {
                    // The four pass-related notice types share one BusinessKbn value and one
                    // target screen.
                    bizInfo.BusinessKbn = BusinessKbn.MITEIKI_KONYU_GAMEN;
                    return await Task.FromResult(NavigateTo<Cscl030100ViewModel>());
                }
                //退出額精算
                else if (selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.QUIT_FEE_SETTING)
                {
                    bizInfo.BusinessKbn = BusinessKbn.TAISHUTSUGAKU_SEISAN;
                    return await Task.FromResult(NavigateTo<Cscl011900ViewModel>());
                }
                //ポケット
                else if (selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.POCKET)
                {
                    bizInfo.BusinessKbn = BusinessKbn.SF_NYUKIN;
                    return await Task.FromResult(NavigateTo<Cscl040200ViewModel>());
                }
                else
                {
                    // An unmatched type stays on this screen. The card selection and interrupted
                    // identifier stored above remain in the user session.
                    return await Task.FromResult(NoNavigation);
                }
            }
        }

        /// <summary>前段遷移初期化処理</summary>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            //データ保持クラス検証
            BusinessManager.ValidateDataClass("Cscl0601", BusinessManager.EventFrontNavigate);

            // StartUpBusinessKbn is captured before any branch below changes BusinessKbn, so a
            // back navigation to this screen can restore it.
            var cscl060100Session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            //業務区分
            StartUpBusinessKbn = cscl060100Session.BusinessKbn;

            //重要なお知らせが1件の場合、画面を表示せず直接遷移を行わせる
            if (cscl060100Session.CriticalNoticeInfoList.CriticalNoticeInfo.Length == 1)
            {
                // With exactly one notice, the list is skipped and entry 0's type picks the
                // action. With zero notices, or two or more, control falls to the final Succeed
                // and the list is shown.
                if (cscl060100Session.CriticalNoticeInfoList.CriticalNoticeInfo[0].NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.PERSONAL_NOTICE)
                {
                    //接客メッセージ
                    ItemTransferToBizSessionInfo1();

                    // Here PersonalMessageId comes from entry 0's MessageID, whereas the tap path
                    // takes it from the row's NotificationId.
                    return NavigationInitilizeResult.Forward(NavigateTo<Cscl060200ViewModel>());
                }
                else if (cscl060100Session.CriticalNoticeInfoList.CriticalNoticeInfo[0].NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.UNFINISHED)
                {
                    //カードの状態情報復旧
                    await _cscl060100Service.RecoverICCardAsync();

                    //リクエストキーが109の場合、完了ダイアログ表示後にアプリを再起動する
                    if (cscl060100Session.CriticalNoticeInfoList.CriticalNoticeInfo[0].RequestKey == "109")
                    {
                        // This is the same restart sequence as in the tap handler, except that the
                        // request key is read from session entry 0 rather than from a list row.
                        if (BusinessManager.Session.Get<IAppSessionStore, AppInfo>()?.DeviceCardList?.Length == 1)
                        {
                            //端末のカードが1枚のみの場合、トークンを全て削除する
                            await BusinessManager.ClearAllToken();
                        }

                        var title = BusinessManager.GetMessage("MWCL000000141");
                        var message = BusinessManager.GetMessage("MWCL000000142");
                        var buttonMessage = BusinessManager.GetMessage("MWCL000000143");

                        await Dialog.ShowAlert(title, message, buttonMessage, DialogType.Normal);

                        return NavigationInitilizeResult.Forward(RestartLandeniaApplication());
                    }
                    else
                    {
                        // Without key "109", no card list refresh follows. The user goes home with
                        // message key MICL000000042 stored, the same key the tap path stores for
                        // UNFINISHED.
                        ItemTransferToUserInfo2();
                        return NavigationInitilizeResult.Forward(NavigateTo<Cscl010100ViewModel>(true));
                    }
                }
                else if (cscl060100Session.CriticalNoticeInfoList.CriticalNoticeInfo[0].NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.SF_DOWNLOAD)
                {
                    //SFﾀﾞｳﾝﾛｰﾄﾞ完了情報
                    await _cscl060100Service.ApplyNextDayRechargingAsync();

                    // SF_DOWNLOAD stores completion message key MICL000000083 and goes home, with
                    // no card list refresh on this path.
                    ItemTransferToUserInfo3();
                    return NavigationInitilizeResult.Forward(NavigateTo<Cscl010100ViewModel>(true));
                }
                else
                {
                    //定期券再購入、退出額精算、ポケット
                    //ユーザーセッション情報．ICOCA一覧情報．中断mitカード識別子の設定処理
                    ItemTransferToUserInfo4();

                    //IC特定情報の格納
                    ItemTransferToUserInfo5();

                    // ItemTransferToUserInfo5 has just selected the card matching entry 0 in both
                    // the card list and the local chip list. The checks below map entry 0's notice
                    // type to a BusinessKbn and a screen in the same way the tap handler does.
                    if (cscl060100Session.CriticalNoticeInfoList.CriticalNoticeInfo[0].NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.PASS_RESERVATION ||
                        cscl060100Session.CriticalNoticeInfoList.CriticalNoticeInfo[0].NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.STUDENT_PASS_RESERVATION ||
                        cscl060100Session.CriticalNoticeInfoList.CriticalNoticeInfo[0].NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.PASS_REISSUE ||
                        cscl060100Session.CriticalNoticeInfoList.CriticalNoticeInfo[0].NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.PASS_REFUND_RESERVATION)
                    {
                        //定期券再購入
                        //業務セッション情報：業務区分の設定処理
                        cscl060100Session.BusinessKbn = BusinessKbn.MITEIKI_KONYU_GAMEN;
                        return NavigationInitilizeResult.Forward(NavigateTo<Cscl030100ViewModel>());
                    }
                    else if (cscl060100Session.CriticalNoticeInfoList.CriticalNoticeInfo[0].NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.QUIT_FEE_SETTING)
                    {
                        //退出額精算
                        //業務セッション情報：業務区分の設定処理
                        cscl060100Session.BusinessKbn = BusinessKbn.TAISHUTSUGAKU_SEISAN;
                        return NavigationInitilizeResult.Forward(NavigateTo<Cscl011900ViewModel>());
                    }
                    else if (cscl060100Session.CriticalNoticeInfoList.CriticalNoticeInfo[0].NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.POCKET)
                    {
                        //ポケット
                        //業務セッション情報：業務区分の設定処理
                        cscl060100Session.BusinessKbn = BusinessKbn.SF_NYUKIN;
                        return NavigationInitilizeResult.Forward(NavigateTo<Cscl040200ViewModel>());
                    }
                    else
                    {
                        // A single notice of any other type falls back to showing the list.
                        return NavigationInitilizeResult.Succeed;
                    }
                }
            }
            else
            {
                return NavigationInitilizeResult.Succeed;
            }

        }

        /// <summary>画面「表示」処理</summary>
        protected override Task<INavigationRequest?> OnFrontNavigated()
        {
            // Each forward arrival adds this screen's view id to the session history before the
            // list is built.
            var cscl060100SessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            //今行った画面遷移の記録
            cscl060100SessionInfo.ViewIdHistory.Add("CSCL0601");

            // The copy is filled by ItemTransferToView1 and UpdateViewToView before it replaces
            // Entity, so Entity is only ever swapped for a completed object.
            var beforeUpdateEntity = CopyUtility.DeepCopy(Entity);

            ItemTransferToView1(beforeUpdateEntity);

            UpdateViewToView(beforeUpdateEntity);

            Entity = beforeUpdateEntity;

            return Task.FromResult(NoNavigation);
        }

        /// <summary>後段遷移初期化処理</summary>
        protected override async Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            //業務区分
            BizSessionInfo cscl060100Session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // This restores the BusinessKbn captured on forward entry and undoes any value a
            // notice selection wrote before navigating away. ItemTransferToView3 later fetches
            // titles using this restored value.
            cscl060100Session.BusinessKbn = StartUpBusinessKbn;

            //Web-Api通信：カード一覧情報取得処理
            await _cscl060100Service.GetCardListAsync();

            //画面表示用ICカード情報更新
            BusinessManager.UpdateAvailableIcCardInfo();

            //重要なお知らせ情報リスト取得
            BusinessManager.GetListOfImportantNotification();

            //業務セッション情報:CriticalNoticeInfoListを確認
            //表示可能な情報が無くなった場合「想定外エラー」を表示します
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Because || short-circuits, a null array satisfies the test before Length is read. A
            // list that is null or empty after the refresh aborts with a business error instead of
            // showing an empty screen.
            if(bizInfo.CriticalNoticeInfoList.CriticalNoticeInfo == null ||
                bizInfo.CriticalNoticeInfoList.CriticalNoticeInfo != null && bizInfo.CriticalNoticeInfoList.CriticalNoticeInfo.Length == 0)
            {
                throw new BusinessAbortException("MECL000050013", "9202");
            }

            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>後段遷移後データ配置処理</summary>
        protected override Task<INavigationRequest?> OnBackNavigated()
        {
            var cscl060100SessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            //今行った画面遷移の記録
            cscl060100SessionInfo.ViewIdHistory.Add("CSCL0601");

            var beforeUpdateEntity = CopyUtility.DeepCopy(Entity);

            // This differs from OnFrontNavigated only here: ItemTransferToView3 also clears
            // BusinessMessageText, so a result message from an earlier selection is not shown on
            // return.
            ItemTransferToView3(beforeUpdateEntity);

            UpdateViewToView(beforeUpdateEntity);

            Entity = beforeUpdateEntity;

            return Task.FromResult(NoNavigation);
        }

        #region アイテム受け渡し

        #region NavigatingInitializeAsyncの前段遷移処理

        /// <summary>ItemTransfer to BizSessionInfo-01</summary>
        private void ItemTransferToBizSessionInfo1()
        {
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Reads entry 0 without a bounds check. The only caller runs it when the notice array
            // has exactly one element.
            bizSessionInfo.PersonalMessageId = bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo[0].MessageID;
        }

        /// <summary>ItemTransfer to UserInfo-02</summary>
        private void ItemTransferToUserInfo2()
        {
            // ItemTransferToUserInfo2, 3 and 7 set the same three fields and differ only in the
            // message key. Versions 2 and 7 both use MICL000000042.
            var userSessionInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            //完了ダイアログを表示する
            userSessionInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.HUKKI_KANNRYO_MESSAGE;
            userSessionInfo.LandeniaListInfo.ViewId = "CSCL0601";
            userSessionInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000042");
        }

        /// <summary>ItemTransfer to UserInfo-03</summary>
        private void ItemTransferToUserInfo3()
        {
            var userSessionInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            //完了ダイアログを表示する
            userSessionInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.HUKKI_KANNRYO_MESSAGE;
            userSessionInfo.LandeniaListInfo.ViewId = "CSCL0601";
            userSessionInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000083");
        }

        /// <summary>ItemTransfer to UserInfo-04</summary>
        private void ItemTransferToUserInfo4()
        {
            var userSessionInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            // ??= creates ExtensionInfo only when it is absent, so existing extension data is
            // kept. SelectedIcCardInfo.CardInfo must already be set for the identifier read to
            // succeed.
            userSessionInfo.LandeniaListInfo.ExtensionInfo ??= new UserInfo.ExtensionInfoInnerClass();
            userSessionInfo.LandeniaListInfo.ExtensionInfo.InterruptedMitCardIdentifier = userSessionInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier;
        }

        /// <summary>ItemTransfer to UserInfo-05</summary>
        private void ItemTransferToUserInfo5()
        {
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            var cardListInfo = BusinessManager.Session.Get<IBusinessSessionStore, CardListResult>();
            var readDeviceLocalICCardInfoResultInfo = BusinessManager.Session.Get<IBusinessSessionStore, ReadDeviceLocalICCardInfoResult>();

            var userSessionInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // First throws InvalidOperationException when nothing matches. Entry 0's
            // MitCardIdentifier must therefore appear in both CardList and the local chip list,
            // and CardInfo is assigned before the chip lookup runs.
            userSessionInfo.SelectedIcCardInfo.CardInfo = cardListInfo.CardList.First(i => i.MitCardIdentifier == bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo[0].MitCardIdentifier);
            userSessionInfo.SelectedIcCardInfo.ChipInfo = readDeviceLocalICCardInfoResultInfo.CardList.First(i => i.MitCardIdentifier == bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo[0].MitCardIdentifier);

            LogDebug("Cscl060100 ItemTransfer 09", "ItemTransferToUserInfo5");
        }

        #endregion

        #region nitilizeAsync以外の前段遷移処理（NavigateToAsync）

        /// <summary>ItemTransfer to BizSessionInfo from Entity</summary>
        /// <param name="cscl060100Entity">Entity</param>
        private void ItemTransferToView1(Cscl060100Entity cscl060100Entity)
        {
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // A new collection is assigned rather than the old one being cleared, so rows from a
            // previous build never carry over.
            cscl060100Entity.LstCriticalNoticeInfo = new System.Collections.ObjectModel.ObservableCollection<Cscl060100Entity.CriticalNoticeInfo>();

            // Titles depend on BusinessKbn, and each notice is paired with the title at the same
            // index: with two notices, notice 0 gets title 0 and notice 1 gets title 1. ElementAt
            // throws past the end of a sequence, so the title list needs at least as many entries
            // as there are notices.
            var lstNotification = BusinessManager.GetNotificationTitle(bizSessionInfo.BusinessKbn);
            if (lstNotification != null && bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo != null)
            {
                // Item1 is the session notice and Item2 its paired title. The title supplies the
                // display text and NotificationId; the notice supplies the type, card identifier
                // and request key.
                foreach (var info in bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo.Select((info, index) => (info, lstNotification.ElementAt(index))))
                {
                    cscl060100Entity.LstCriticalNoticeInfo.Add(new Cscl060100Entity.CriticalNoticeInfo()
                    {
                        DisplayTitleText = info.Item2.Title,
                        NotificationId = info.Item2.Id,
                        NotificationContent = info.Item1.NoticeContents,
                        MitCardIdentifier = info.Item1.MitCardIdentifier,
                        RequestKey = info.Item1.RequestKey,
                    });
                }
            }

            //重要お知らせ一覧に表示している情報のうち「未完了」「翌日ロードのIC」がひとつでも含まれる場合は
            //優先通知フラグを立てる
            if (bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo.Where(i => i.NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.UNFINISHED || i.NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.SF_DOWNLOAD).Count() > 0)
            {
                // For example, notices of types POCKET and UNFINISHED set the flag, while POCKET
                // alone clears it. The flag is always assigned, so a stale value from the copied
                // entity never remains.
                cscl060100Entity.PriorityNotificationFlag = true;
            }
            else
            {
                cscl060100Entity.PriorityNotificationFlag = false;
            }

            LogDebug("Cscl060100 ItemTransfer 10", "ItemTransferToView1");
        }

        /// <summary>ItemTransfer to BizSessionInfo from Entity</summary>
        /// <param name="selectedItem">選択項目</param>
        private void ItemTransferToBizSessionInfo2(Cscl060100Entity.CriticalNoticeInfo selectedItem)
        {
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // On the tap path, the row's NotificationId, taken from the paired title entry,
            // becomes PersonalMessageId.
            bizSessionInfo.PersonalMessageId = selectedItem.NotificationId;
            LogDebug("Cscl060100 ItemTransfer 11", "ItemTransferToBizSessionInfo2");
            LogDebug($"BizSessionInfo.PersonalMessageId = {bizSessionInfo.PersonalMessageId}", "ItemTransferToBizSessionInfo2");
        }

        /// <summary>ItemTransfer to Entity from Bizinfo</summary>
        /// <param name="cscl060100Entity">Entity</param>
        private void ItemTransferToView2(Cscl060100Entity cscl060100Entity,Cscl060100Entity.CriticalNoticeInfo selectedItem)
        {
            // Only UNFINISHED and SF_DOWNLOAD produce a result message. Any other type leaves
            // BusinessMessageText unchanged; the handler calls this only for those two types.
            if (selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.UNFINISHED)
            {
                cscl060100Entity.BusinessMessageText = BusinessManager.GetMessage("MICL000000042");
            }
            else if (selectedItem.NotificationContent == CardListItem.BannerListItem.NoticeContentsTypes.SF_DOWNLOAD)
            {
                cscl060100Entity.BusinessMessageText = BusinessManager.GetMessage("MICL000000083");
            }
        }

        /// <summary>ItemTransfer to UserInfo-06</summary>
        private void ItemTransferToUserInfo6(Cscl060100Entity.CriticalNoticeInfo selectedItem)
        {
            var cardListInfo = BusinessManager.Session.Get<IBusinessSessionStore, CardListResult>();
            var readDeviceLocalICCardInfoResultInfo = BusinessManager.Session.Get<IBusinessSessionStore, ReadDeviceLocalICCardInfoResult>();
            var userSessionInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // Both lookups use First, so the tapped row's card must exist in the card list and in
            // the local chip list. If either lookup fails, InvalidOperationException is thrown
            // before the user session is changed.
            var cardInfo = cardListInfo.CardList.First(i => i.MitCardIdentifier == selectedItem.MitCardIdentifier);
            var chipInfo = readDeviceLocalICCardInfoResultInfo.CardList.First(i => i.MitCardIdentifier == selectedItem.MitCardIdentifier);

            userSessionInfo.SelectedIcCardInfo.CardInfo = cardInfo;
            userSessionInfo.SelectedIcCardInfo.ChipInfo = chipInfo;

            LogDebug("Cscl060100 ItemTransfer 17", "ItemTransferToUserInfo6");
        }

        #endregion

        #region nitilizeAsync以外の後段遷移処理（NavigateToAsync）

        /// <summary>ItemTransfer to BizSessionInfo from Entity</summary>
        /// <param name="cscl060100Entity">Entity</param>
        private void ItemTransferToView3(Cscl060100Entity cscl060100Entity)
        {
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Clearing the message first hides result text left by an earlier selection. Apart
            // from this, the method builds the rows and flag exactly as ItemTransferToView1 does.
            cscl060100Entity.BusinessMessageText = null;
            cscl060100Entity.LstCriticalNoticeInfo = new System.Collections.ObjectModel.ObservableCollection<Cscl060100Entity.CriticalNoticeInfo>();

            var lstNotification = BusinessManager.GetNotificationTitle(bizSessionInfo.BusinessKbn);
            if (lstNotification != null && bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo != null)
            {
                foreach (var item in bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo.Select((info, index) => (info, lstNotification.ElementAt(index))))
                {
                    cscl060100Entity.LstCriticalNoticeInfo.Add(new Cscl060100Entity.CriticalNoticeInfo()
                    {
                        DisplayTitleText = item.Item2.Title,
                        NotificationId = item.Item2.Id,
                        NotificationContent = item.Item1.NoticeContents,
                        MitCardIdentifier = item.Item1.MitCardIdentifier,
                        RequestKey = item.Item1.RequestKey,
                    });
                }
            }

            //重要お知らせ一覧に表示している情報のうち「未完了」「翌日ロードのIC」がひとつでも含まれる場合は
            //優先通知フラグを立てる
            if (bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo.Where(i => i.NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.UNFINISHED || i.NoticeContents == CardListItem.BannerListItem.NoticeContentsTypes.SF_DOWNLOAD).Count() > 0)
            {
                cscl060100Entity.PriorityNotificationFlag = true;
            }
            else
            {
                cscl060100Entity.PriorityNotificationFlag = false;
            }

            LogDebug("Cscl060100 ItemTransfer 18", "ItemTransferToView3");
        }

        /// <summary>ItemTransfer to UserInfo-07</summary>
        private void ItemTransferToUserInfo7()
        {
            var userSessionInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            //完了ダイアログを表示する
            userSessionInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.HUKKI_KANNRYO_MESSAGE;
            userSessionInfo.LandeniaListInfo.ViewId = "CSCL0601";
            userSessionInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000042");
        }

        #endregion

        #region UpdateView

        /// <summary>UpdateView to Entity</summary>
        /// <param name="cscl060100Entity">Entity</param>
        private void UpdateViewToView(Cscl060100Entity cscl060100Entity)
        {
            // Visibility follows the text: null or empty text hides the message area, and any
            // other text shows it.
            if(string.IsNullOrEmpty(cscl060100Entity.BusinessMessageText))
            {
                cscl060100Entity.BusinessMessageIsVisible = false;
            }
            else
            {
                cscl060100Entity.BusinessMessageIsVisible = true;
            }

            // The guidance line is shown only when the priority flag is set. When it is hidden,
            // Guidance2Text keeps whatever value the copied entity already had.
            if(cscl060100Entity.PriorityNotificationFlag)
            {
                //重要なお知らせ
                cscl060100Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000177");
                cscl060100Entity.Guidance2IsVisiable = true;
            }
            else
            {
                cscl060100Entity.Guidance2IsVisiable = false;
            }

            //定期券期限切れ間近のお知らせは、優先通知がある場合は選択不可とする。それ以外は選択可とする
            foreach(var infoItem in cscl060100Entity.LstCriticalNoticeInfo)
            {
                // Rows are matched by comparing their displayed title with the texts of three
                // message keys, with up to three GetMessage calls per row. When the priority flag
                // is true, a matching row is disabled and every other row is enabled. When the
                // flag is false, all rows are enabled.
                if(infoItem.DisplayTitleText == BusinessManager.GetMessage("MICL000000054") ||
                    infoItem.DisplayTitleText == BusinessManager.GetMessage("MICL000000055") ||
                    infoItem.DisplayTitleText == BusinessManager.GetMessage("MICL000000056"))
                {
                    if (!cscl060100Entity.PriorityNotificationFlag)
                    {
                        infoItem.DisplayTitleIsEnable = true;
                    }
                    else
                    {
                        infoItem.DisplayTitleIsEnable = false;
                    }
                }
                else
                {
                    infoItem.DisplayTitleIsEnable = true;
                }
            }

            LogDebug("Cscl060100 UpdateViewToView 01", "UpdateViewToView");
        }

        #endregion
        #endregion
        #endregion
    }
}
