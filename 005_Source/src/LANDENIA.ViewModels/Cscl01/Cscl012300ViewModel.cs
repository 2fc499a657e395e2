/*
 * Drives the screen that lists uploaded IC cards not yet received and lets the user pick one, then
 * either refund its balance or receive it. Each navigation entry and the update and receive
 * commands fetch the card list through the service into the business session. ControlScreenDisplay
 * then rebuilds the list items from that session result, sorts them and sets visibility flags on a
 * deep copy of Entity, which is assigned back once complete. Refund and wallet-linked receive copy
 * the chosen card into BizSessionInfo before navigating, and BusinessKbn records which flow is
 * running so a return from refund can refresh card data first. After each refresh,
 * ItemTransferInitializeBizSession clears the refund and reissue state held in the session.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using RestartException = LANDENIA.Models.BusinessCommon.Exceptions.RestartException;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using System.Collections.ObjectModel;
using System.Windows.Input;
using ModelChangeInfoResponse = TorvaRia.MitSdk.GetUploadedICCardInfoListResult.CardListItem.ModelChangeInfoResponse;

namespace LANDENIA.ViewModels.Cscl01;

/// <summary>
/// 未受取ICOCA選択クラス
/// </summary>
[ScreenInfo("Cscl012300", "未受取ICOCA選択")]
public class Cscl012300ViewModel : BaseViewModel
{
    /// <summary>
    /// 画面データ
    /// </summary>
    private Cscl012300Entity _entity;

    /// <summary>
    /// 未受取ICOCA選択サービス
    /// </summary>
    private readonly Cscl012300Service _cscl012300Service;

    /// <summary>
    /// 共通UI機能
    /// </summary>
    private readonly IPlatformUtility _platformUtility;

    /// <summary>
    /// 画面データ
    /// </summary>
    public Cscl012300Entity Entity
    {
        get => _entity;
        // Callers build a deep copy, change it and assign it here in one step, so the view is
        // handed a finished entity rather than one being edited field by field.
        set => SetProperty(ref _entity, value);
    }

    /// <summary>
    /// 更新ボタンイベント発行処理
    /// </summary>
    public ICommand CmdUpdate { get; }

    /// <summary>
    /// 機種変更手続きの詳しいご案内へのリンクのイベント発行処理(Android)
    /// </summary>
    public ICommand CmdProcedureHelpLinkAndroid { get; }

    /// <summary>
    /// 機種変更手続きの詳しいご案内へのリンクのイベント発行処理(iOS)
    /// </summary>
    public ICommand CmdProcedureHelpLinkIos { get; }

    /// <summary>
    /// かざした後に表示される「除外」「パスワード管理」「アプリごとに通知設定」の設定ページへのリンクのイベント発行処理
    /// </summary>
    public ICommand CmdPrioritySettingLink { get; }

    /// <summary>
    /// かざした後に表示される「除外」「パスワード管理」「アプリごとに通知設定」の設定ページへのリンクのイベント発行処理(おサイフケータイアプリ)
    /// </summary>
    public ICommand CmdPrioritySettingAndroidLink { get; }

    /// <summary>
    /// リスト選択処理
    /// </summary>
    public ICommand CmdItemUnreceivedLandeniaSelected { get; }

    /// <summary>
    /// ICOCA機種変更・再交付の手続き完了へのリンク押下時のイベント発行処理
    /// </summary>
    public ICommand CmdItemFinishProcedureLink { get; }

    /// <summary>
    /// 返金ボタン押下処理
    /// </summary>
    public ICommand CmdRefund { get; }

    /// <summary>
    /// 受取ボタン押下処理
    /// </summary>
    public ICommand CmdReceive { get; }

    /// <summary>
    /// 未受取ICOCA選択ViewModel コンストラクタ
    /// </summary>
    public Cscl012300ViewModel(Cscl012300Service cscl012300Service, IPlatformUtility platformUtility)
    {
        // Starts with an empty entity so the navigation handlers can deep-copy Entity before any
        // list has been loaded.
        Entity = new Cscl012300Entity();
        _cscl012300Service = cscl012300Service;
        _platformUtility = platformUtility;

        // The handlers return a navigation request, and NoNavigation keeps the user on this
        // screen.
        CmdUpdate = CreateCommand(nameof(CmdUpdate), ExecCmdUpdate);
        CmdProcedureHelpLinkAndroid = CreateCommand(nameof(CmdProcedureHelpLinkAndroid), ExecCmdProcedureHelpLinkAndroid);
        CmdProcedureHelpLinkIos = CreateCommand(nameof(CmdProcedureHelpLinkIos), ExecCmdProcedureHelpLinkIos);
        CmdPrioritySettingLink = CreateCommand(nameof(CmdPrioritySettingLink), ExecCmdPrioritySettingLink);
        CmdPrioritySettingAndroidLink = CreateCommand(nameof(CmdPrioritySettingAndroidLink), ExecCmdPrioritySettingAndroidLink);
        // Row selection passes IndicatorVisual.Invisible, unlike the other commands, which use
        // CreateCommand's default indicator setting.
        CmdItemUnreceivedLandeniaSelected = CreateCommand<UnreceivedLandeniaListItem>(nameof(CmdItemUnreceivedLandeniaSelected), ExecCmdItemUnreceivedLandeniaSelected, IFwDialog.IndicatorVisual.Invisible);
        CmdItemFinishProcedureLink = CreateCommand(nameof(CmdItemFinishProcedureLink), ExecCmdItemFinishProcedureLink);
        CmdRefund = CreateCommand(nameof(CmdRefund), ExecCmdRefund);
        CmdReceive = CreateCommand(nameof(CmdReceive), ExecCmdReceive);
    }

    /// <summary>
    /// 前処理遷移時に画面初期化を実行
    /// </summary>
    /// <returns>初期化結果</returns>
    protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
        LogDebug("Cscl012300 ValidateDataClass", nameof(OnFrontNavigatingInitialize));
        // Checks the data classes for Cscl0123 under the front-navigate event before any service
        // call is made.
        BusinessManager.ValidateDataClass("Cscl0123", BusinessManager.EventFrontNavigate);

        // Device card identifiers are read before any other call in this handler.
        await _cscl012300Service.CallReadDeviceICCardIdentifiersAsync();

        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
        // BusinessKbn is set to ManageAccountBalanceRefundProcedure only by ExecCmdRefund in this
        // class, so this branch runs when the user comes back after starting a refund; available
        // IC card information is then reloaded and can throw RestartException.
        if (bizSessionInfo.BusinessKbn == BusinessKbn.ManageAccountBalanceRefundProcedure) //返金手続きから未受取ICOCA選択画面を復帰の場合
        {
            // An empty device card array skips the reload.
            if(appInfo.DeviceCardList?.Length != 0)
            {
                await UpdateAvailableIcCardInformation();
            }
        }

        // The card list fetched here goes into the business session; the list items themselves are
        // built later in OnFrontNavigated through ControlScreenDisplay.
        var entity = CopyUtility.DeepCopy(Entity);
        // false makes a direct call with no ReExecutionControl wrapper and no end-of-business
        // call.
        await GetUploadedICCardInfoListApiResultToDisp(entity, false);

        Entity = entity;
        // Resets the flow marker so a later entry does not repeat the refund-return refresh.
        bizSessionInfo.BusinessKbn = BusinessKbn.UpdatesChargeReceipt;
        // Clears refund and reissue data so the next flow starts from empty session objects.
        ItemTransferInitializeBizSession();

        return await Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// 前処理遷移後のイベント
    /// </summary>
    /// <returns>結果</returns>
    protected override Task<INavigationRequest> OnFrontNavigated()
    {
        // This screen's id must be added before ControlScreenDisplay runs, because
        // ItemTransferToView1 reads the second-to-last history entry as the previous screen.
        BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0123");

        var entity = CopyUtility.DeepCopy(Entity);
        // Without the restore flag, ItemTransferToView1 clears any selection, so both buttons
        // start disabled.
        ControlScreenDisplay(entity);
        Entity = entity;

        return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 後処理遷移時に画面初期化を実行
    /// </summary>
    /// <returns>初期化結果</returns>
    protected override async Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
        // Coming back from a later screen ends whatever flow was running and restores the default
        // flow marker.
        BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.UpdatesChargeReceipt;

        // Uses a fresh entity rather than a copy of Entity, so the result does not start from
        // earlier screen state.
        var entity = new Cscl012300Entity();
        // Reloads available card information only when the device reports at least one card.
        await UpdateAvailableIcCardInformationForCmdUpdate();

        await GetUploadedICCardInfoListApiResultToDisp(entity, false);

        Entity = entity;
        ItemTransferInitializeBizSession();

        return await Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// 後処理遷移後のイベント
    /// </summary>
    /// <returns>後処理結果</returns>
    protected override Task<INavigationRequest> OnBackNavigated()
    {
        BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0123");

        var entity = CopyUtility.DeepCopy(Entity);
        // true makes ControlScreenDisplay reselect the card whose identifier is stored in
        // BizSessionInfo.Refund, after the list is sorted.
        ControlScreenDisplay(entity, true);
        Entity = entity;

        return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 更新ボタンイベント発行処理
    /// </summary>
    /// <returns>遷移リクエスト</returns>
    private async Task<INavigationRequest> ExecCmdUpdate()
    {
        // Same refresh sequence as back navigation plus a re-read of device identifiers.
        await _cscl012300Service.CallReadDeviceICCardIdentifiersAsync();
        await UpdateAvailableIcCardInformationForCmdUpdate();

        var entity = CopyUtility.DeepCopy(Entity);
        await GetUploadedICCardInfoListApiResultToDisp(entity, false);
        // Rebuilt here directly because a button press has no navigated event to build the list.
        ControlScreenDisplay(entity);

        Entity = entity;
        ItemTransferInitializeBizSession();

        return await Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 機種変更手続きの詳しいご案内へのリンクのイベント発行処理(Android)
    /// </summary>
    /// <returns>遷移リクエスト</returns>
    private async Task<INavigationRequest> ExecCmdProcedureHelpLinkAndroid()
    {
        // Each link takes its URL from the app master data, opens the browser in normal mode and
        // leaves this screen as it is.
        var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0123ModelChangeHelpLinkForAndroid;
        await _platformUtility.OpenBrowser(url, BrowserMode.Normal);

        return NoNavigation;
    }

    /// <summary>
    /// 機種変更手続きの詳しいご案内へのリンクのイベント発行処理(iOS)
    /// </summary>
    /// <returns>遷移リクエスト</returns>
    private async Task<INavigationRequest> ExecCmdProcedureHelpLinkIos()
    {
        var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0123ModelChangeHelpLinkForIos;
        await _platformUtility.OpenBrowser(url, BrowserMode.Normal);

        return NoNavigation;
    }

    /// <summary>
    /// かざした後に表示される「除外」「パスワード管理」「アプリごとに通知設定」の設定ページへのリンクのイベント発行処理
    /// </summary>
    /// <returns>遷移リクエスト</returns>
    private async Task<INavigationRequest> ExecCmdPrioritySettingLink()
    {
        // Uses the Wallet variant of the priority-setting help URL.
        var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0123PriorityHelpLinkForWallet;
        await _platformUtility.OpenBrowser(url, BrowserMode.Normal);

        return NoNavigation;
    }

    /// <summary>
    /// かざした後に表示される「除外」「パスワード管理」「アプリごとに通知設定」の設定ページへのリンクのイベント発行処理(おサイフケータイアプリ)
    /// </summary>
    /// <returns>遷移リクエスト</returns>
    private async Task<INavigationRequest> ExecCmdPrioritySettingAndroidLink()
    {
        // Uses the Osaifu variant of the priority-setting help URL.
        var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0123PriorityHelpLinkForOsaifu;
        await _platformUtility.OpenBrowser(url, BrowserMode.Normal);

        return NoNavigation;
    }

    /// <summary>
    /// リスト選択処理
    /// </summary>
    /// <param name="selectedItem">選択された行のデータ</param>
    /// <returns>遷移リクエスト</returns>
    private Task<INavigationRequest> ExecCmdItemUnreceivedLandeniaSelected(UnreceivedLandeniaListItem selectedItem)
    {
        // The deep copy keeps Entity untouched until the selection is complete.
        var entity = CopyUtility.DeepCopy(Entity);
        // The stored item is the object passed by the view, not the matching element of the copied
        // list, so both are flagged below.
        entity.UnreceivedLandeniaSelectedItem = selectedItem;
        foreach (var landeniaItem in entity.LstUnreceivedLandenia)
        {
            landeniaItem.IsSelected = false;
            // Every row is cleared, then rows whose CardIdentification equals the selected one are
            // marked; if several rows share an identifier, all of them end up marked.
            if (landeniaItem.CardIdentification == entity.UnreceivedLandeniaSelectedItem.CardIdentification)
            {
                entity.UnreceivedLandeniaSelectedItem.IsSelected = true;
                landeniaItem.IsSelected = true;
            }
        }
        // Set before UpdateViewToView so that the refund and receive buttons become enabled when
        // the list has cards.
        entity.UnreceivedListSelectFlg = true;
        LogDebug("Cscl012300 ItemTransfer 05", "ExecCmdItemUnreceivedLandeniaSelected");

        UpdateViewToView(entity);
        Entity = entity;

        return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// ICOCA機種変更・再交付の手続き完了へのリンク押下時のイベント発行処理
    /// </summary>
    /// <returns>リスタート</returns>
    private INavigationRequest ExecCmdItemFinishProcedureLink()
    {
        // Returns the restart request without changing any session data here.
        return RestartLandeniaApplication();
    }

    /// <summary>
    /// 返金ボタン押下処理
    /// </summary>
    /// <returns>遷移リクエスト</returns>
    private INavigationRequest ExecCmdRefund()
    {
        // CheckListSelection returns an empty string when a card is selected; any other text
        // aborts with the fixed message and code pair, not the returned text.
        var errMessage = BusinessManager.CheckListSelection(Entity.UnreceivedLandeniaSelectedItem);
        if (errMessage != string.Empty)
        {
            throw new AppAbortException("MECL000050001", "9003");
        }
        // Stores the card identifier and membership number in BizSessionInfo.Refund for the refund
        // screens.
        ItemTransferToBizSession1();

        //返金手続き開始
        BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.ManageAccountBalanceRefundProcedure;

        // BusinessKbn now marks the refund flow, which OnFrontNavigatingInitialize checks when
        // this screen is entered again.
        return NavigateTo<Cscl011900ViewModel>();
    }

    /// <summary>
    /// 受取ボタン押下処理
    /// </summary>
    /// <returns>遷移リクエスト</returns>
    private async Task<INavigationRequest> ExecCmdReceive()
    {
        // Same selection check as refund; the null-forgiving accesses below rely on it having
        // passed.
        var errMessage = BusinessManager.CheckListSelection(Entity.UnreceivedLandeniaSelectedItem);
        if (errMessage != string.Empty)
        {
            throw new AppAbortException("MECL000050001", "9003");
        }

        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Set before branching so the wallet-linked path navigates with this marker; the other
        // path sets UpdatesChargeReceipt again after its refresh.
        bizSessionInfo.BusinessKbn = BusinessKbn.ModelChangeProcedureUnreceivedGuidance;

        // Wallet-linked cards continue on another screen; every other card is received here
        // through the reissue API.
        if (Entity.UnreceivedLandeniaSelectedItem!.WalletLinkStatus == ModelChangeInfoResponse.WalletLinkStatuses.WALLET_LINKAGE)
        {
            // A wallet-linked card with status BUSINESS_ERROR_PROCESSING_CARD does not move on:
            // the three messages are shown in one alert and the user stays on this screen.
            if (Entity.UnreceivedLandeniaSelectedItem!.CardStatusCode == ModelChangeInfoResponse.CardStatusCodes.BUSINESS_ERROR_PROCESSING_CARD)
            {
                var message1 = BusinessManager.GetMessage("MWCL000000092");
                var message2 = BusinessManager.GetMessage("MWCL000000041");
                var message3 = BusinessManager.GetMessage("MWCL000000093");

                await Dialog.ShowAlert(message1, message2, message3);
                return await Task.FromResult(NoNavigation);
            }
            // Stores the status code and card identifier in ModelChangeAndReissue before moving to
            // Cscl013100.
            ItemTransferToBizSession2();

            return await Task.FromResult(NavigateTo<Cscl013100ViewModel>());
        }
        else
        {
            //未受取カード受け取りAPI↓
            var entity = CopyUtility.DeepCopy(Entity);
            // The copied entity still holds the selected card when the receive request is sent.
            await _cscl012300Service.CallReissueUploadedICCardAsync(entity);

            // Device identifiers and available card information are refreshed after receiving,
            // each wrapped in ReExecutionControl.
            await ReExecutionControl(async () =>
            {
                await _cscl012300Service.CallReadDeviceICCardIdentifiersAsync();
            });
            await ReExecutionControl(async () =>
            {
                await UpdateAvailableIcCardInformation();    
            });

            // Uses the default isEndOfBusinessProcess = true, so the fetch runs inside
            // ReExecutionControl and the end-of-business process follows it.
            await GetUploadedICCardInfoListApiResultToDisp(entity);

            bizSessionInfo.BusinessKbn = BusinessKbn.UpdatesChargeReceipt;
            // Rebuilds the list from the new session result and clears the selection, so both
            // buttons are disabled again.
            ControlScreenDisplay(entity);

            Entity = entity;
            ItemTransferInitializeBizSession();

            return await Task.FromResult(NoNavigation);
        }
    }

    /// <summary>
    /// 項目転送1(画面初期化時)
    /// </summary>
    /// <param name="entity">画面項目</param>
    private void ItemTransferToView1(Cscl012300Entity entity)
    {
        // NoUnreceivedCardsFlg mirrors the boolean returned by the list API call; only when it is
        // false is the list rebuilt, otherwise the existing list is kept and the count stays at
        // the 0 set by GetUploadedICCardInfoListApiResultToDisp.
        if (!entity.NoUnreceivedCardsFlg)
        {
            // Drops cards whose wallet link status is NOT_DISPLAYED or whose status is
            // BUSINESS_ERROR_UNREGISTER_PROCESSING; the query is lazy, so Count and the loop each
            // enumerate the session card list.
            var existingCards = BusinessManager.Session.Get<IBusinessSessionStore, GetUploadedICCardInfoListResult>().CardList.Where(i =>
                i.ModelChangeInfo.WalletLinkStatus != ModelChangeInfoResponse.WalletLinkStatuses.NOT_DISPLAYED &&
                i.ModelChangeInfo.CardStatusCode != ModelChangeInfoResponse.CardStatusCodes.BUSINESS_ERROR_UNREGISTER_PROCESSING);//未受取ICカード情報件数

            //取得できたカード一覧の件数
            entity.NumOfUnreceivedLandenia = existingCards.Count();
            // Rebuilt items are new objects, so any earlier selection reference is dropped.
            entity.UnreceivedLandeniaSelectedItem = null;
            List<UnreceivedLandeniaListItem> unreceivedLandenia = new List<UnreceivedLandeniaListItem>();

            foreach (var items in existingCards)
            {
                var item = new UnreceivedLandeniaListItem
                {
                    CardIdentification = items.MitCardIdentifier,
                    MembershipNumber = items.UserInfo.UserNumber,
                    LandeniaNameText = items.UserInfo.Group.ICCardName,
                    CardStatusCode = items.ModelChangeInfo.CardStatusCode,
                    WalletLinkStatus = items.ModelChangeInfo.WalletLinkStatus
                };

                // Either of the two commuter pass types counts as having a pass; this value drives
                // the sort order and which guidance text the row shows.
                if (items.ModelChangeInfo.ICCardType == ModelChangeInfoResponse.ICCardTypes.COMMUTER_PASS_1
                 || items.ModelChangeInfo.ICCardType == ModelChangeInfoResponse.ICCardTypes.COMMUTER_PASS_2)
                {
                    item.CommuterPassExistence = UnreceivedLandeniaListItem.CommuterPassClass.CommuterPass;
                }
                else
                {
                    item.CommuterPassExistence = UnreceivedLandeniaListItem.CommuterPassClass.NoCommuterPass;
                }

                // A set SfBalanceFlg leaves BalanceText unset, and the row later shows the
                // undecided label instead of an amount.
                if (!items.ModelChangeInfo.SfBalanceFlg)
                {
                    item.BalanceText = items.ModelChangeInfo.SfBalance.ToString();
                }
                item.UndeterminedBalanceFlg = items.ModelChangeInfo.SfBalanceFlg;

                unreceivedLandenia.Add(item);
            }

            entity.LstUnreceivedLandenia = new(unreceivedLandenia);
        }

        // BusinessDate is converted from yyyyMMddHHmmss to HH:mm, so only hour and minute remain;
        // a value ending in 093015 gives 09:30.
        entity.BusinessDate = BusinessManager.GetBusinessDateString();

        //更新時刻取得
        var updateTime = DateTimeUtility.ConvertDateFormat(entity.BusinessDate, "yyyyMMddHHmmss", "HH:mm");
        entity.UpdateTimeText = updateTime;

        //事業者相互利用口座/他の金融機関の口座を入力への戻るボタンの場合
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        var viewIdHistory = bizSessionInfo.ViewIdHistory;
        // Needs at least two history entries; the last is normally this screen's own id, so the
        // one before it is the previous screen, and only CSCL0211 there shows the back button.
        if (viewIdHistory[viewIdHistory.Count - 2] == "CSCL0211")
        {
            entity.DispBackBtnFlg = true;
        }
        else
        {
            entity.DispBackBtnFlg = false;
        }

        // Selection is reset on every rebuild; ItemTransferToView2 may set it again afterwards.
        entity.UnreceivedListSelectFlg = false;
        var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
        // A null device card list compares as not greater than zero, so the refund button stays
        // hidden then.
        if (appInfo.DeviceCardList?.Length > 0)
        {
            entity.RefundableFlg = true;
        }
        else
        {
            entity.RefundableFlg = false;
        }
        entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;

        LogDebug("Cscl012300 ItemTransfer 04", "ItemTransferToView1");
    }

    /// <summary>
    /// 項目転送1(返金ボタン押下時)
    /// </summary>
    private void ItemTransferToBizSession1()
    {
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Relies on the selection check in ExecCmdRefund; ItemTransferInitializeBizSession
        // replaces Refund, so these values last only until the next list refresh.
        bizSessionInfo.Refund.MitCardIdentifier = Entity.UnreceivedLandeniaSelectedItem!.CardIdentification;
        bizSessionInfo.Refund.UserNumber = Entity.UnreceivedLandeniaSelectedItem!.MembershipNumber;
    }

    /// <summary>
    /// 項目転送2(前画面から戻るボタンで復帰した場合)
    /// </summary>
    /// <param name="entity">画面項目</param>
    private void ItemTransferToView2(Cscl012300Entity entity)
    {
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Looks the stored refund card up by identifier in the already sorted list; with no match,
        // nothing is selected and both buttons stay disabled.
        var unreceivedLandeniaSelectedItem = entity.LstUnreceivedLandenia.FirstOrDefault(x => x.CardIdentification == bizSessionInfo.Refund.MitCardIdentifier);

        if (unreceivedLandeniaSelectedItem != null)
        {
            unreceivedLandeniaSelectedItem.IsSelected = true;
            entity.UnreceivedLandeniaSelectedItem = unreceivedLandeniaSelectedItem;
        }
        else
        {
            entity.UnreceivedLandeniaSelectedItem = null;
        }

        if (entity.UnreceivedLandeniaSelectedItem != null)
        {
            entity.UnreceivedListSelectFlg = true;
        }
        else
        {
            entity.UnreceivedListSelectFlg = false;
        }
        LogDebug("Cscl012300 ItemTransfer 08", "ItemTransferToView2");
    }

    /// <summary>
    /// 項目転送2(機種変更・再交付が必要なカードの場合)
    /// </summary>
    private void ItemTransferToBizSession2()
    {
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Reached only for wallet-linked cards that passed the status check in ExecCmdReceive.
        bizSessionInfo.ModelChangeAndReissue.CardStatusCode = Entity.UnreceivedLandeniaSelectedItem!.CardStatusCode;
        bizSessionInfo.ModelChangeAndReissue.MitCardIdentifier = Entity.UnreceivedLandeniaSelectedItem!.CardIdentification;
    }

    /// <summary>
    /// セッション初期化
    /// </summary>
    private void ItemTransferInitializeBizSession()
    {
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Replaces the three flow sections of BizSessionInfo with new instances, discarding any
        // card chosen for refund or reissue.
        bizSessionInfo.Refund = new BizSessionInfo.RefundInnerClass();
        bizSessionInfo.RefundAccountInformation = new BizSessionInfo.RefundAccountInformationInnerClass();
        bizSessionInfo.ModelChangeAndReissue = new BizSessionInfo.ModelChangeAndReissueInnerClass();

        // Fresh parameter and result objects for the refund, bank list, branch list, account check
        // and reissue calls go into the business session store, so a new flow does not see data
        // from an earlier attempt.
        BusinessManager.Session.Put<IBusinessSessionStore>(new GetRefundInfoOfUploadedICCardParameters());
        BusinessManager.Session.Put<IBusinessSessionStore>(new GetRefundInfoOfUploadedICCardResult());
        BusinessManager.Session.Put<IBusinessSessionStore>(new GetBankListParameters());
        BusinessManager.Session.Put<IBusinessSessionStore>(new GetBankListResult());
        BusinessManager.Session.Put<IBusinessSessionStore>(new GetBankBranchListParameters());
        BusinessManager.Session.Put<IBusinessSessionStore>(new GetBankBranchListResult());
        BusinessManager.Session.Put<IBusinessSessionStore>(new CheckDestinationBankAccountParameters());
        BusinessManager.Session.Put<IBusinessSessionStore>(new CheckDestinationBankAccountResult());
        BusinessManager.Session.Put<IBusinessSessionStore>(new RefundUploadedICCardParameters());
        BusinessManager.Session.Put<IBusinessSessionStore>(new ReissueUploadedICCardParameters());
    }

    private void UpdateViewToView(Cscl012300Entity entity)
    {
        // Back button visibility follows DispBackBtnFlg, which ItemTransferToView1 sets from the
        // view history.
        if (entity.DispBackBtnFlg)
        {
            IsShowBackButton = true;
        }
        else
        {
            IsShowBackButton = false;
        }

        // With at least one card, the list, guidance and buttons are shown; with zero cards, the
        // no-card guidance replaces them.
        if (entity.NumOfUnreceivedLandenia > 0)
        {
            entity.Guidance1IsVisible = true;
            entity.Guidance1Text = BusinessManager.GetMessage("MICL000000098");
            entity.GuidanceNoCardIsVisible = false;
            entity.ChargeBalanceListLabelIsVisible = true;
            entity.Guidance8IsVisible = true;
            entity.Guidance8Text = BusinessManager.GetMessage("MICL000000328");
            entity.LandeniaListIsVisible = true;

            // Refund is offered only when RefundableFlg is set, while receive is visible whenever
            // cards are listed.
            if (entity.RefundableFlg)
            {
                entity.RefundBtnIsVisible = true;
            }
            else
            {
                entity.RefundBtnIsVisible = false;
            }
            entity.ReceiveBtnIsVisible = true;

            if (entity.UnreceivedListSelectFlg) //未受取ICカードの一覧からICカードを選択しているか
            {
                // Both buttons share one enable state, driven only by whether a row is selected.
                entity.RefundBtnIsEnable = true;
                entity.ReceiveBtnIsEnable = true;
            }
            else
            {
                entity.RefundBtnIsEnable = false;
                entity.ReceiveBtnIsEnable = false;
            }
            entity.Guidance7IsVisible = true;
            entity.Guidance7Text = BusinessManager.GetMessage("MICL000000324");
        }
        else
        {
            entity.Guidance1IsVisible = false;
            entity.GuidanceNoCardIsVisible = true;
            entity.Guidance2Text = BusinessManager.GetMessage("MICL000000099");
            entity.Guidance10Text = BusinessManager.GetMessage("MICL000000451");
            entity.ChargeBalanceListLabelIsVisible = false;
            entity.Guidance8IsVisible = false;
            entity.LandeniaListIsVisible = false;
            entity.RefundBtnIsVisible = false;
            entity.ReceiveBtnIsVisible = false;
            entity.Guidance7IsVisible = false;
        }
        // These two texts are set whether or not any card is listed.
        entity.Guidance3Text = BusinessManager.GetMessage("MICL000000100");
        entity.Guidance9Text = BusinessManager.GetMessage("MICL000000444");

        // The priority-setting link and the upload explanation appear only on iOS terminals.
        if (entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
        {
            entity.PrioritySettingLinkIsVisible = true;
            entity.AboutLandeniaUploadIsVisible = true;
        }
        else
        {
            entity.PrioritySettingLinkIsVisible = false;
            entity.AboutLandeniaUploadIsVisible = false;
        }

        // カード情報リスト
        foreach (var items in entity.LstUnreceivedLandenia)
        {
            // Each row shows exactly one of the two commuter-pass guidance texts.
            if (items.CommuterPassExistence == UnreceivedLandeniaListItem.CommuterPassClass.NoCommuterPass)
            {
                items.Guidance4TextIsVisible = true;
                items.Guidance4Text = BusinessManager.GetMessage("MICL000000101");
                items.Guidance5TextIsVisible = false;
            }
            else
            {
                items.Guidance4TextIsVisible = false;
                items.Guidance5TextIsVisible = true;
                items.Guidance5Text = BusinessManager.GetMessage("MICL000000102");
            }
            // Each row shows either the balance or the undecided label, never both.
            if (!items.UndeterminedBalanceFlg)
            {
                items.BalanceIsVisible = true;
                items.BalanceUndecidedIsVisible = false;
            }
            else
            {
                items.BalanceIsVisible = false;
                items.BalanceUndecidedIsVisible = true;
            }
        }
        LogDebug("Cscl012300 UpdateViewToView 01", "UpdateViewToView");
        LogDebug("戻る・OSバックボタン IsShowBackButton = " + IsShowBackButton, "UpdateViewToView");
    }

    private void ControlScreenDisplay(Cscl012300Entity entity, bool isItemTransfer08 = false)
    {
        // Items and flags are rebuilt first; sorting, selection restore and visibility then work
        // on that new list.
        ItemTransferToView1(entity);

        // Sorts by the numeric value of CommuterPassExistence ascending, then by
        // CardIdentification descending, so for two rows with the same pass value, identifier B
        // comes before A.
        var sortedList = entity.LstUnreceivedLandenia.OrderBy(x => (int)x.CommuterPassExistence).ThenByDescending(x => x.CardIdentification);
        entity.LstUnreceivedLandenia = new ObservableCollection<UnreceivedLandeniaListItem>(sortedList);

        // Restore runs after sorting so the selected reference is an element of the final
        // collection, and before UpdateViewToView so the restored selection enables the buttons.
        if (isItemTransfer08)
        {
            ItemTransferToView2(entity);
        }

        UpdateViewToView(entity);
    }

    private async Task UpdateAvailableIcCardInformation()
    {
        //カード一覧取得情報取得API
        await _cscl012300Service.CallGetCardListAsync();
        // CallGetCardListAsync leaves its result in the business session, and this read depends on
        // that call having completed.
        var cardList = BusinessManager.Session.Get<IBusinessSessionStore, CardListResult>();
        await BusinessManager.ReadDeviceLocalICCardInfoAsync(cardList.CardList);

        // Recomputes the user's available card code from the card list and the local device data
        // read just before.
        BusinessManager.UpdateAvailableIcCardInfo();
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        // Only ExistsAvailableIC and ExistsAvailableICMultiple let the screen continue; any other
        // code ends in RestartException.
        if (userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.ExistsAvailableIC
            && userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.ExistsAvailableICMultiple)
        {
            throw new RestartException("MECL000050015", "9101");
        }
    }

    private async Task UpdateAvailableIcCardInformationForCmdUpdate()
    {
        //更新ボタン押下時に端末に対象カードの情報があるのかは、利用可能ICカードのクラスにてチェック
        var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
        // A null or empty device card list skips every step here, so no RestartException can come
        // from this method then.
        if (appInfo.DeviceCardList?.Length >= 1)
        {
            //カード一覧取得情報取得API↓
            await _cscl012300Service.CallGetCardListAsync();
            var cardList = BusinessManager.Session.Get<IBusinessSessionStore, CardListResult>();
            await BusinessManager.ReadDeviceLocalICCardInfoAsync(cardList.CardList);

            BusinessManager.UpdateAvailableIcCardInfo();
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            if (userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.ExistsAvailableIC
                && userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.ExistsAvailableICMultiple)
            {
                throw new RestartException("MECL000050015", "9101");
            }
        }
    }

    /// <summary>
    /// The list API result is stored in the session and read later by ItemTransferToView1; this
    /// method only records its boolean outcome and resets the count.
    /// </summary>
    private async Task GetUploadedICCardInfoListApiResultToDisp(Cscl012300Entity entity, bool isEndOfBusinessProcess = true)
    {
        //未受取カードリスト取得API
        bool resGetUploadeICCardInfoListAPI;
        // true wraps the call in ReExecutionControl and calls the end-of-business process
        // afterwards; navigation and update pass false for a direct call.
        if (isEndOfBusinessProcess)
        {
            resGetUploadeICCardInfoListAPI = await ReExecutionControl(async () =>
            {
                return await _cscl012300Service.CallGetUploadedICCardInfoListAsync();
            });
        }
        else
        {
            resGetUploadeICCardInfoListAPI = await _cscl012300Service.CallGetUploadedICCardInfoListAsync();
        }

        // The count is set again only when ItemTransferToView1 rebuilds the list, so a true result
        // leaves it at zero and the no-card layout is shown.
        entity.NumOfUnreceivedLandenia = 0;
        if (resGetUploadeICCardInfoListAPI)
        {
            entity.NoUnreceivedCardsFlg = true;
        }
        else
        {
            entity.NoUnreceivedCardsFlg = false;
        }

        if (isEndOfBusinessProcess)
        {
            // Called only on the receive path, after the list fetch.
            await _cscl012300Service.CallEndOfBusinessProcess();
        }
    }
}
