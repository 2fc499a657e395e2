/*
 * Drives the point menu: it loads card, pocket and point state, then shows balances, chargeable
 * points and warnings, and offers charge, apply, history, help and top actions. Forward
 * initialization branches on ViewsListCode. Code 01 runs EndOfBusinessProcess and then the shared
 * refresh in OnFrontNavigatingShare, which covers the card list, the card-state check, pocket and
 * point queries and a local IC card read; any other code only queries points and rereads the card.
 * OnFrontNavigatedShare then builds a new Cscl040300Entity from session data, clears
 * ViewsListInfo, sets visibility flags and assigns Entity once; the update button repeats the
 * refresh and rebuild without adding history. StartUpBusinessKbn holds the business kind seen at
 * forward arrival, so back arrival can undo the kind set by the apply and history buttons.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using RestartException = LANDENIA.Models.BusinessCommon.Exceptions.RestartException;
using LANDENIA.Models.Cscl04;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl07;
using LANDENIA.ViewModels;

namespace LANDENIA.ViewModels.Cscl04;

/// <summary>
///     ポイントメニュー画面のViewModelです。
/// </summary>
[ScreenInfo("Cscl040300", "ポイントメニュー")]
public class Cscl040300ViewModel : BaseViewModel
{
    /// <summary>
    /// EntityField
    /// </summary>
    private Cscl040300Entity _entity = new Cscl040300Entity();

    /// <summary>
    /// 業務共通サービスクラス
    /// </summary>
    private readonly Cscl040300Service _cscl040300Service;

    /// <summary>
    /// プラットフォームユーティリティ
    /// </summary>
    private readonly IPlatformUtility _platformUtility;

    /// <summary>
    /// Entity
    /// </summary>
    public Cscl040300Entity Entity
    {
        // Only OnFrontNavigatedShare replaces this, with a freshly built object whose flags follow
        // UpdateViewToView. Chargeable points of 500 with 0 unreceived enables the charge button
        // and both charge guidances. 500 with 1 unreceived shows the unreceived warning instead. 0
        // chargeable with SFBalanceUpperLimit at or below the chip balance shows the upper-limit
        // warning.
        get => _entity;
        // SetProperty raises a single change for the whole object, which is why the rebuild
        // assigns it only at the end.
        set => SetProperty(ref _entity, value);
    }

    /// <summary>
    /// 「最新データに更新」ボタンクリック時のイベント属性
    /// </summary>
    public System.Windows.Input.ICommand CmdBtnUpdate { get; }

    /// <summary>
    /// 「トップ」ボタンクリック時のイベント属性
    /// </summary>
    public System.Windows.Input.ICommand CmdBtnGoToTop { get; }

    /// <summary>
    /// 「チャージする」ボタンクリック時のイベント属性
    /// </summary>
    public System.Windows.Input.ICommand CmdBtnChargePoint { get; }

    /// <summary>
    /// 「チャージする」ボタンクリック時のイベント属性
    /// </summary>
    public System.Windows.Input.ICommand CmdBtnApplyChargePoint { get; }

    /// <summary>
    /// 「ウエスターポイントのチャージ方法」リンククリック時のイベント属性
    /// </summary>
    public System.Windows.Input.ICommand CmdLinkWesterPoint { get; }

    /// <summary>
    /// 「チャージ履歴」ボタンクリック時のイベント属性
    /// </summary>
    public System.Windows.Input.ICommand CmdBtnHistoryChargePoint { get; }

    /// <summary>
    /// ビジネス起動区分
    /// </summary>
    private BusinessKbn StartUpBusinessKbn { get; set; }

    /// <summary>
    ///     処理概要
    /// Cscl040300ViewModelクラスのコンストラクタ
    /// </summary>
    public Cscl040300ViewModel(
        Cscl040300Service cscl040300Service, IPlatformUtility platformUtility)
    {
        //メンバー変数の初期化を行います。
        _cscl040300Service = cscl040300Service;
        // Used only by the help-link command, to open the user-guide URL in the system browser.
        _platformUtility = platformUtility;

        //コマンドの作成を行います。
        CmdBtnUpdate = CreateCommand(nameof(CmdBtnUpdate), ExecCmdBtnUpdate, IFwDialog.IndicatorVisual.Normal);
        // The top button passes no indicator argument; it only writes UserInfo and navigates, with
        // no server call.
        CmdBtnGoToTop = CreateCommand(nameof(CmdBtnGoToTop), ExecCmdBtnGoToTop);
        // Charge runs behind the long-process animation. It waits on a confirm dialog whose
        // ShowConfirm call receives the cancel text before the OK text. Only a true result reaches
        // ReceivePointValueAsync with the current Entity and then the top menu; false returns
        // NoNavigation and stays here.
        CmdBtnChargePoint = CreateCommand(nameof(CmdBtnChargePoint), ExecCmdBtnChargePoint, IFwDialog.IndicatorVisual.LongProcessAnimation);
        // Apply and history both go to Cscl070200 and differ only in the WebView URL, the start
        // parameters and the business kind written first.
        CmdBtnApplyChargePoint = CreateCommand(nameof(CmdBtnApplyChargePoint), ExecCmdBtnApplyChargePoint);
        // Opens an external browser under a normal indicator and stays on this screen.
        CmdLinkWesterPoint = CreateCommand(nameof(CmdLinkWesterPoint), ExecCmdLinkWesterPoint, IFwDialog.IndicatorVisual.Normal);
        // History passes only the card id as a start parameter, where apply also passes the card
        // name.
        CmdBtnHistoryChargePoint = CreateCommand(nameof(CmdBtnHistoryChargePoint), ExecCmdBtnHistoryChargePoint);
    }

    /// <summary>
    /// 「最新データに更新」ボタンクリック時のイベント処理を行います。
    /// </summary>
    /// <returns>遷移先情報</returns>
    private async Task<INavigationRequest> ExecCmdBtnUpdate()
    {
        // OnFrontNavigating成功時の処理を行う
        await OnFrontNavigatingShare();

        // 画面初期化処理を行う
        OnFrontNavigatedShare();

        // なし
        return await Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 「トップ」ボタンクリック時のイベント処理を行います。
    /// </summary>
    /// <returns>遷移先情報</returns>
    private INavigationRequest ExecCmdBtnGoToTop()
    {
        // [ユーザー情報.ICOCAリスト情報]に項目を転送
        ItemTransferToUserInfo2();

        // 遷移先情報を返却
        // CSCL0101トップメニュー画面（ModalPop3）
        return NavigateTo<Cscl010100ViewModel>();
    }

    /// <summary>
    /// 「チャージする」ボタンクリック時のイベント処理を行います。
    /// </summary>
    /// <returns>遷移先情報</returns>
    private async Task<INavigationRequest> ExecCmdBtnChargePoint()
    {
        // ポイントチャージ確認ダイアログ処理を行い、結果を取得する
        // タイトルメッセージを取得
        var title = BusinessManager.GetMessage("MWCL000000144");

        // 本文メッセージを取得
        var message = BusinessManager.GetMessage("MWCL000000145");

        // OKボタンメッセージを取得
        var okButton = BusinessManager.GetMessage("MWCL000000146");

        // Cancelボタンメッセージを取得
        var cancelButton = BusinessManager.GetMessage("MWCL000000147");

        // 確認ダイアログを表示し、ユーザーの選択結果を取得
        var result = await Dialog.ShowConfirm(
            title, message, cancelButton, okButton);

        // 結果が[OK]の場合
        if (result)
        {
            // ReceivePointValueAsync（ポイントチャージ）を呼び出す
            await _cscl040300Service.ReceivePointValueAsync(Entity);

            // [ユーザー情報.ICOCAリスト情報]に項目を転送
            ItemTransferToUserInfo3();

            // 遷移先情報を返却
            // CSCL0101トップメニュー画面へ遷移（ModalPop3）
            return await Task.FromResult(NavigateTo<Cscl010100ViewModel>());
        }

        // 遷移先情報を返却
        // なし
        return await Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 「チャージする」ボタンクリック時のイベント処理を行います。
    /// </summary>
    /// <returns>遷移先情報</returns>
    private INavigationRequest ExecCmdBtnApplyChargePoint()
    {
        // [セッション情報.WebView画面連携情報]へ項目を転送
        CreateWebViewCooperationInfo1();

        // [セッション情報.ビジネス区分]を２位1桁＝４（ポイントチャージ申込）にする
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Business kind is overwritten before leaving; OnBackNavigatingInitialize writes
        // StartUpBusinessKbn back when the user returns, so the menu runs again under the kind it
        // started with.
        bizSessionInfo.BusinessKbn = BusinessKbn.BusinessKbn40;

        // 遷移先情報を返却
        // CSCL0702ウエスターポイントチャージ申込画面へ遷移
        return NavigateTo<Cscl070200ViewModel>(false);
    }

    /// <summary>
    /// 「ウエスターポイントのチャージ方法」を押下したときに呼び出される非同期メソッドです。
    ///　ユーザーガイドのリンク先に遷移する。
    /// </summary>
    /// <returns>遷移先情報</returns>
    private async Task<INavigationRequest> ExecCmdLinkWesterPoint()
    {
        // ユーザーガイドのリンク取得
        var UserGuideLink = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0403WesterPointHelpLink;

        //PlatformUtilityServiceのOpenBrowserメソッドを設定する
        await _platformUtility.OpenBrowser(UserGuideLink, BrowserMode.System);

        // 遷移先情報を返却
        // なし
        return await Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 「チャージ履歴」ボタンクリック時のイベント処理を行います。
    /// </summary>
    /// <returns>遷移先情報</returns>
    private INavigationRequest ExecCmdBtnHistoryChargePoint()
    {
        // CreateWebViewCooperationInfo関数の呼び出し
        CreateWebViewCooperationInfo2();

        // ２位1桁＝９（ポイントチャージ履歴照会入）にする
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Kind 09 pairs with the history URL; the same restore on back arrival applies.
        bizSessionInfo.BusinessKbn = BusinessKbn.BusinessKbn09;

        // CSCL0702ウエスターポイントチャージ申込画面へ遷移
        return NavigateTo<Cscl070200ViewModel>(false);
    }

    /// <summary>
    /// フロー遷移の初期処理を行います。
    /// </summary>
    /// <returns>初期処理結果</returns>
    protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
        // Cscl0403画面のEntityクラス.プロパティの詳細設計へ
        BusinessManager.ValidateDataClass("Cscl0403", BusinessManager.EventFrontNavigate);
        // The same bizSessionInfo instance supplies both the branch code and StartUpBusinessKbn,
        // which is captured after either branch finishes.
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

        //「[セッション情報.ビューステータス情報.ビューの状態] =　１（未受取ポイントあり）」の場合
        if (bizSessionInfo.ViewsListInfo.ViewsListCode == ViewsListCode.ViewsListCode01)
        {
            // 業務共通終了処理
            await _cscl040300Service.EndOfBusinessProcess();
            // Code 01 is written by Cscl040200 when an unreceived entry was seen. This branch ends
            // the business process first, then does the full refresh including the card-state
            // check. The else branch skips the card list, the card check and the pocket query, so
            // ItemTransferToView later uses whatever pocket result the session already holds.
            await OnFrontNavigatingShare();
        }
        //「それ以外の場合」の場合
        else
        {
            //　DoGetPointInfo（ポイント照会）を呼び出す
            await _cscl040300Service.GetPointInfoAsync();

            //  [ユーザー情報.選択ICカード情報．カード情報]を取得する
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // ICカード残高情報読取処理（Felica）
            await BusinessManager.ReadDeviceLocalICCardInfoAsync(new List<CardListResult.CardListItem>() { userInfo.SelectedIcCardInfo.CardInfo });

            //「[最新のICカード残高情報.カードリスト]」をもとに、「[ユーザー情報.選択ICカード情報．チップ情報]」に項目を転送
            ItemTransferToUserInfo4();
        }

        //[ビジネス起動区分] ＝ [セッション情報．ビジネス区分]
        StartUpBusinessKbn = bizSessionInfo.BusinessKbn;

        // 「初期化処理」を返却
        return await Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// OnFrontNavigating成功時の処理を行います。
    /// </summary>
    private async Task OnFrontNavigatingShare()
    {
        //  DoGetCardList（カードリスト情報取得）を呼び出す
        await _cscl040300Service.GetCardListAsync();

        //  以下のパラメータで[ユーザー情報.選択ICカード情報．カード情報]に項目を転送する。
        ItemTransferToUserInfo1();

        // 入力チェック処理を行う
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        // Both conditions must hold, AVAILABLE and NORMAL; a card that is AVAILABLE but not NORMAL
        // still throws. The test runs on the card just copied by ItemTransferToUserInfo1, and
        // RestartException is thrown before the pocket and point queries run.
        if (userInfo.SelectedIcCardInfo.CardInfo.CardCondition != CardListResult.CardListItem.CardConditions.AVAILABLE ||
            userInfo.SelectedIcCardInfo.CardInfo.UnfinishedState != CardListResult.CardListItem.UnfinishedStates.NORMAL)
        {
            // 「カード状態もしくはWES継続処理状態エラー（MECL000050015）」で再起動例外
            // X9001エラー画面へ遷移
            throw new RestartException("MECL000050015", "9101");
        }

        //  DoGetPocketInfo（ポケット情報照会）を呼び出す
        await _cscl040300Service.GetPocketInfoAsync();

        //  DoGetPointInfo（ポイント照会）を呼び出す
        await _cscl040300Service.GetPointInfoAsync();

        // ICカード残高情報読取処理（Felica）
        await BusinessManager.ReadDeviceLocalICCardInfoAsync(new List<CardListResult.CardListItem>() { userInfo.SelectedIcCardInfo.CardInfo });

        //「[最新のICカード残高情報.カードリスト]」をもとに、「[ユーザー情報.選択ICカード情報．チップ情報]」に項目を転送
        ItemTransferToUserInfo4();
    }

    /// <summary>
    /// OnFrontNavigating成功時処理を実行します。
    /// </summary>
    /// <returns>遷移先情報</returns>
    protected override Task<INavigationRequest> OnFrontNavigated()
    {
        // 遷移履歴にViewIdを追加
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // History entry on forward arrival; the update button rebuilds without adding one.
        bizSessionInfo.ViewIdHistory.Add("CSCL0403");

        // 画面初期化処理（共通）
        OnFrontNavigatedShare();

        // なし
        return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// OnFrontNavigating成功時の処理を行います。
    /// </summary>
    private void OnFrontNavigatedShare()
    {
        // 表示項目情報を作成
        var cscl040300Entity = new Cscl040300Entity();

        // セッション共通領域から以下のパラメータで「[ユーザー情報.選択ICカード情報．チップ情報.残高]」に項目を転送
        // 「この情報転送の処理は画面内で使用する情報のみ転送する様にしてください」
        ItemTransferToView(cscl040300Entity);

        // 戻るボタンを非表示にする
        IsShowBackButton = false;

        // 自画面用セッション情報の項目を転送
        ItemTransferToBizSessionInfo();

        // Viewに表示項目を更新する
        UpdateViewToView(cscl040300Entity);

        // 表示項目リスト更新（プロパティが変更されて、View側に変更を発行する可能性がある箇所をすべて最後に更新する）
        Entity = cscl040300Entity;
    }

    /// <summary>
    /// 戻り遷移の初期処理を行います。
    /// </summary>
    /// <returns>初期処理結果</returns>
    protected override async Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
        // OnFrontNavigating成功時の処理を行う
        await OnFrontNavigatingShare();

        // [セッション情報.ビジネス区分]を[ビジネス起動区分]にする
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Restores the kind captured at forward arrival, undoing BusinessKbn40 or BusinessKbn09
        // set by the apply and history buttons.
        bizSessionInfo.BusinessKbn = StartUpBusinessKbn;
        // Back arrival always refreshes first; a card-state failure in OnFrontNavigatingShare
        // throws before this return is reached.
        return await Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// OnBackNavigating成功時処理を実行します。
    /// </summary>
    /// <returns>遷移先情報</returns>
    protected override Task<INavigationRequest> OnBackNavigated()
    {
        // 遷移履歴にViewIdを追加
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Back arrival rebuilds the Entity the same way as forward arrival does.
        bizSessionInfo.ViewIdHistory.Add("CSCL0403");

        // 画面初期化処理（共通）
        OnFrontNavigatedShare();

        // なし
        return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// [セッション情報.選択ICカード情報．カード情報]に項目を転送
    /// </summary>
    private void ItemTransferToUserInfo1()
    {
        // [ユーザー情報]を取得
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

        // [セッション情報.[最新のカードリスト情報]を取得
        var getCardListResult = BusinessManager.Session.Get<IBusinessSessionStore, CardListResult>();

        // [ユーザー情報.選択ICカード情報．カード情報].[ユーザー情報.選択ICカード情報．カード情報] ＝ [セッション情報.[最新のカードリスト情報].[カードリスト]
        userInfo.SelectedIcCardInfo.CardInfo = getCardListResult.CardList[0];
    }

    /// <summary>
    /// 表示項目情報に項目を転送
    /// </summary>
    /// <param name="cscl040300Entity">表示項目情報</param>
    private void ItemTransferToView(Cscl040300Entity cscl040300Entity)
    {
        // [最新のポイント取得情報]を取得
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // In the point result, CardList is a single object, while the pocket and local-read
        // results are indexed at 0.
        var getPointInfoResult = BusinessManager.Session.Get<IBusinessSessionStore, GetPointInfoResult>();
        var getPocketInfoResult = BusinessManager.Session.Get<IBusinessSessionStore, GetPocketInfoResult>();
        // The chip balance used below for BalanceAfterChargingText is the one copied in by
        // ItemTransferToUserInfo4.
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        // App info supplies SfLimitValue for both the limit guidance and SFBalanceUpperLimit.
        var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
        // Captured before OnFrontNavigatedShare calls ItemTransferToBizSessionInfo, which nulls
        // ResultMessage. With the order reversed no message would ever show; as it stands, a
        // message such as MICL000000049 from Cscl040200 appears on a single rebuild only.
        cscl040300Entity.BusinessMessageText = bizSessionInfo.ViewsListInfo.ResultMessage;
        // Kept on the entity and reused by the next line to derive the update time.
        cscl040300Entity.BusinessDateTime = BusinessManager.GetBusinessDateString(false);
        // Reformats yyyyMMddHHmmss to HH:mm, keeping only hour and minute, e.g. a stamp ending in
        // 143005 becomes 14:30.
        cscl040300Entity.TimeUpdateText = DateTimeUtility.ConvertDateFormat(cscl040300Entity.BusinessDateTime, "yyyyMMddHHmmss", "HH:mm");
        cscl040300Entity.WesterPointsText = getPointInfoResult.CardList.PocketInfo.PointChargePossibleAmount;
        // ChargeablePointsText comes from SfInfo.ChargedAmount; UpdateViewToView compares it with
        // 1 and 0 to choose the charge button state and the warnings.
        cscl040300Entity.ChargeablePointsText = getPointInfoResult.CardList.SfInfo.ChargedAmount;

        // ガイダンス出力
        cscl040300Entity.Guidance7Text =
            BusinessManager.GetMessage("MICL000000445", appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfLimitValue?.ToString("#,0") );
        // BalanceAfterChargingText is set only when ChargedAmount is at least 1 and there are no
        // unreceived entries, e.g. a balance of 3,000 plus 500 gives 3,500; otherwise it keeps the
        // value of a freshly constructed entity.
        if (getPointInfoResult.CardList.SfInfo.ChargedAmount >= 1)
        {
            //[ユーザー情報.選択ICカード情報．ポケット情報].[未受取ポイント情報] = 空（null）又は、[ユーザー情報.選択ICカード情報．ポケット情報].[未受取ポイント情報].リスト件数 = 0
            if (getPocketInfoResult.CardList[0].PocketInfo.UnreceivedList == null ||
                getPocketInfoResult.CardList[0].PocketInfo.UnreceivedList.Count == 0)
            {
                // [ユーザー情報.選択ICカード情報．チップ情報].[残高] + [最新のポイント取得情報].[カードリスト].[SF金額情報].[チャージした金額]
                cscl040300Entity.BalanceAfterChargingText = userInfo.SelectedIcCardInfo.ChipInfo.Balance +
                                                    getPointInfoResult.CardList.SfInfo.ChargedAmount;
            }
        }

        //[ユーザー情報.選択ICカード情報．ポケット情報].[未受取ポイント情報] ≧ 1の場合
        if (getPocketInfoResult.CardList[0].PocketInfo.UnreceivedList?.Count >= 1)
        {
            // [ユーザー情報.選択ICカード情報．ポケット情報].[未受取ポイント情報].[未受取の数値]
            cscl040300Entity.NumberOfUnreceivedPoints = getPocketInfoResult.CardList[0].PocketInfo.UnreceivedList[0].Amount;
        }
        else
        {
            // 0
            cscl040300Entity.NumberOfUnreceivedPoints = 0;
        }
        //[アプリ情報.ICOCA起動情報.SF月間チャージ額]
        cscl040300Entity.SFBalanceUpperLimit = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfLimitValue.Value;
    }

    /// <summary>
    /// [ユーザー情報.ICOCAリスト情報]に項目を転送
    /// </summary>
    private void ItemTransferToUserInfo2()
    {
        // [ユーザー情報.ICOCAリスト情報.ICOCAリスト区分] ＝ ICOCAリスト区分（01）
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        // The top button writes code 01 with a null message, whereas a completed charge through
        // ItemTransferToUserInfo3 writes 01 with MICL000000344.
        userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.LandeniaListCode01;
        //  ビューID（[ユーザー情報.ICOCAリスト情報.ビューID] を指定）= CSCL0403
        userInfo.LandeniaListInfo.ViewId = "CSCL0403";
        // 結果メッセージ（[ユーザー情報.ICOCAリスト情報.結果メッセージ]を指定）= 空文字（規定値）
        userInfo.LandeniaListInfo.ResultMessage =  null;
    }

    /// <summary>
    /// [セッション情報.画面遷移リスト情報]に項目を転送
    /// </summary>
    private void ItemTransferToUserInfo3()
    {
        // [ユーザー情報.ICOCAリスト情報.ICOCAリスト区分]を = ICOCAリスト区分.ポイント付与(処理中画面)遷移時（ポイント付与遷移不正エラー除く）
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        // Runs only after ReceivePointValueAsync returns; if the service throws, the exception
        // leaves UserInfo unchanged.
        userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.LandeniaListCode01;

        //  ビューID（[ユーザー情報.ICOCAリスト情報.ビューID]を指定）  = "CSCL0403"
        userInfo.LandeniaListInfo.ViewId = "CSCL0403";

        //  結果メッセージ（[ユーザー情報.ICOCAリスト情報.結果メッセージ]を指定）= メッセージ（MICL000000344）
        userInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000344");
    }

    /// <summary>
    /// セッション情報の[WebView画面連携情報]へ項目を転送します。
    /// </summary>
    private void CreateWebViewCooperationInfo1()
    {
        //取得した[ユーザー情報.選択ICカード情報．カード情報]を取得する
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        //[セッション情報.WebView画面連携情報]を取得
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

        // 「[セッション情報.WebView画面連携情報].URL」 <= 「/cc/member/CSWV0401.do(パス指定)」
        var inputWebViewCooperationInfo = new BizSessionInfo.WebViewCooperationInfoInnerClass();
        // A relative path plus the card id and card name; the whole WebViewCooperationInfo object
        // is replaced, not merged.
        inputWebViewCooperationInfo.URL = "/cc/member/CSWV0401.do";

        // 以下の項目を「[セッション情報.WebView画面連携情報].起動パラメータ」に追加
        inputWebViewCooperationInfo.StartupParam = new BizSessionInfo.StartupParamInnerClass[]{
            //「[セッション情報.ユーザ情報.ICカードID」 <= 「[ユーザー情報.選択ICカード情報．カード情報].ユーザー情報.ICカードID」を指定
            new BizSessionInfo.StartupParamInnerClass
                {Key = "ICCardID", Value = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.ICCardID},
            //「[セッション情報.ユーザ情報.ICカード名」 <= 「[ユーザー情報.選択ICカード情報．カード情報].ユーザー情報．メタデータ.ICカード名」を指定
            new BizSessionInfo.StartupParamInnerClass
                {Key = "ICCardName", Value = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardName}
        };

        //セッション情報の「WebView画面連携情報」に値を設定
        bizSessionInfo.WebViewCooperationInfo = inputWebViewCooperationInfo;
    }

    /// <summary>
    /// セッション情報の[WebView画面連携情報]へ項目を転送します。
    /// </summary>
    private void CreateWebViewCooperationInfo2()
    {
        //取得した[ユーザー情報.選択ICカード情報．カード情報]を取得する
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        //[セッション情報.WebView画面連携情報]を取得
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

        // 「[セッション情報.WebView画面連携情報].URL」 <= 「/cc/member/CSWV0502.do(パス指定)」

        var inputWebViewCooperationInfo = new BizSessionInfo.WebViewCooperationInfoInnerClass();
        // The history variant, with a different path and only the card id.
        inputWebViewCooperationInfo.URL = "/cc/member/CSWV0502.do";

        // 以下の項目を「[セッション情報.WebView画面連携情報].起動パラメータ」に追加。
        inputWebViewCooperationInfo.StartupParam = new BizSessionInfo.StartupParamInnerClass[]{

            //「[セッション情報.ユーザ情報.ICカードID」 <= 「[ユーザー情報.選択ICカード情報．カード情報].ユーザー情報.ICカードID」を指定
            new BizSessionInfo.StartupParamInnerClass
                {Key = "ICCardID", Value = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.ICCardID}
        };

        //セッション情報の「WebView画面連携情報」に値を設定
        bizSessionInfo.WebViewCooperationInfo = inputWebViewCooperationInfo;
    }

    /// <summary>
    /// 表示項目情報の「[ユーザー情報.選択ICカード情報．チップ情報]」に項目を転送
    /// </summary>
    private void ItemTransferToUserInfo4()
    {
        //表示項目情報の「[ユーザー情報.選択ICカード情報．チップ情報]」に
        //「[最新のICカード残高情報.カードリスト]」を転送する。

        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        // Expects the local-read result in the session; both callers run
        // ReadDeviceLocalICCardInfoAsync with a one-card list of the selected card right before
        // this, so the list is expected to hold that single card at index 0.
        var readDeviceLocalIcCardInfoResult = BusinessManager.Session.Get<IBusinessSessionStore, ReadDeviceLocalICCardInfoResult>();
        // Replaces the whole ChipInfo, so the balance used by ItemTransferToView and
        // UpdateViewToView comes from this read.
        userInfo.SelectedIcCardInfo.ChipInfo = readDeviceLocalIcCardInfoResult.CardList[0];
    }

    /// <summary>
    /// 自画面用セッション情報の項目を転送を行います
    /// </summary>
    private void ItemTransferToBizSessionInfo()
    {
        // [セッション情報.画面遷移リスト情報]を取得
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // [セッション情報.画面遷移リスト情報].ViewsListCode ＝ 画面遷移リスト区分.未選択
        bizSessionInfo.ViewsListInfo.ViewsListCode = ViewsListCode.ViewsListCode00;
        // [セッション情報.画面遷移リスト情報].ViewId  ＝ 空文字
        bizSessionInfo.ViewsListInfo.ViewId = null;
        // [セッション情報.画面遷移リスト情報].ResultMessage ＝ 空文字
        bizSessionInfo.ViewsListInfo.ResultMessage = null;
    }

    /// <summary>
    /// Viewにを更新
    /// </summary>
    /// <param name="cscl040300Entity">表示項目情報</param>
    private void UpdateViewToView(Cscl040300Entity cscl040300Entity)
    {
        // [ユーザー情報.選択ICカード情報．チップ情報.残高]を取得
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

        //[ビジネスメッセージ2(BusinessMessageControls.MessageText)] が null もしくは 空文字（規定値）以外の場合
        if (!string.IsNullOrEmpty(cscl040300Entity.BusinessMessageText))
        {
            // Viewにを表示（表示する：true)
            cscl040300Entity.BusinessMessageIsVisible = true;
        }
        else
        {
            // Viewにを非表示（表示しない：false)
            cscl040300Entity.BusinessMessageIsVisible = false;
        }
        // ガイダンス出力
        cscl040300Entity.Guidance8Text = BusinessManager.GetMessage("MICL000000446");

        //[チャージ可能なポイント(ChargeablePointsText)] ≧ 1かつ[未受取ポイント数(NumberOfUnreceivedPoints)] = 0の場合
        if ((cscl040300Entity.ChargeablePointsText >= 1) && (cscl040300Entity.NumberOfUnreceivedPoints == 0))
        {
            // 以下の項目をViewに表示（表示する：true)
            // [チャージ可能なポイント注意ガイダンス表示項目(ChargeablePointsGuidanceIsVisible)]
            cscl040300Entity.ChargeablePointsGuidanceIsVisible = true;
            // [チャージ実行後のSFポケット残高注意ガイダンス表示項目(AfterChargingGuidanceIsVisible)]
            cscl040300Entity.AfterChargingGuidanceIsVisible = true;
            // [チャージするボタン表示項目(BtnPointChargeIsEnable)]
            cscl040300Entity.BtnPointChargeIsEnable = true;
        }
        else
        {
            // 以下の項目をViewに表示（表示する：false)
            // [チャージ可能なポイント注意ガイダンス表示項目(ChargeablePointsGuidanceIsVisible)]
            cscl040300Entity.ChargeablePointsGuidanceIsVisible = false;
            // [チャージ実行後のSFポケット残高注意ガイダンス表示項目(AfterChargingGuidanceIsVisible)]
            cscl040300Entity.AfterChargingGuidanceIsVisible = false;
            // [チャージするボタン表示項目(BtnPointChargeIsEnable)]
            cscl040300Entity.BtnPointChargeIsEnable = false;
        }

        //ガイダンス出力
        cscl040300Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000339");

        //[チャージ可能なポイント(ChargeablePointsText)] = 0  かつ [SF月間チャージ額(SFBalanceUpperLimit)] ≦ [ユーザー情報.選択ICカード情報．チップ情報．残高]の場合
        if ((cscl040300Entity.ChargeablePointsText == 0) &&
            (cscl040300Entity.SFBalanceUpperLimit <= userInfo.SelectedIcCardInfo.ChipInfo.Balance))
        {
            //以下の項目をViewに表示（表示する：true)
            ////  [チャージ上限警告表示項目(ChargeUpperLimitWarningIsVisible)]　（表示する：true）
            cscl040300Entity.ChargeUpperLimitWarningIsVisible = true;
        }
        else
        {
            //以下の項目をViewに表示（表示する：false)
            ////  [チャージ上限警告表示項目(ChargeUpperLimitWarningIsVisible)]　（表示しない：false）
            cscl040300Entity.ChargeUpperLimitWarningIsVisible = false;
        }

        // ガイダンス出力
        cscl040300Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000340");

        ////[チャージ可能なポイント(ChargeablePointsText)] ≧ 1 かつ [未受取ポイント数(NumberOfUnreceivedPoints)] ≧ 1の場合
        if ((cscl040300Entity.ChargeablePointsText >= 1) &&
            (cscl040300Entity.NumberOfUnreceivedPoints >= 1))
        {
            //以下の項目をViewに表示（表示する：true)
            //  [未受取ポイント警告表示項目(UnreceivedPointWarningIsVisible)]　（表示する：true）
            cscl040300Entity.UnreceivedPointWarningIsVisible = true;
        }
        else
        {
            //以下の項目をViewに表示（表示する：false)
            //  [未受取ポイント警告表示項目(UnreceivedPointWarningIsVisible)]　（表示しない：false）
            cscl040300Entity.UnreceivedPointWarningIsVisible = false;
        }

        // ガイダンス出力
        cscl040300Entity.Guidance3Text = BusinessManager.GetMessage("MICL000000341");
    }
}
