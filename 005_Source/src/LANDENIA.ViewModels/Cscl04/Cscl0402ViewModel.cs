/*
 * Decides, on forward arrival, whether the unreceived-point notice needs to be shown at all.
 * OnFrontNavigatingInitialize fetches pocket info through the service. With no unreceived entry,
 * it forwards to Cscl040300 under business kind 06 and otherwise aborts. When the chip balance
 * plus the first unreceived amount fits within the SF limit, it receives the value and forwards
 * on. Only when that sum exceeds the limit does it return Succeed and let OnFrontNavigated fill
 * the amount and guidance. The OK command then routes by business kind: it either writes a view
 * status into BizSessionInfo for the point menu or resets LandeniaListInfo in UserInfo for the top
 * menu.
 */
using System;
using System.Threading.Tasks;
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Models;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.Cscl04;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;

namespace LANDENIA.ViewModels.Cscl04;

/// <summary>
///     未受取ポイント案内画面のViewModelです。
/// </summary>
[ScreenInfo("Cscl040200", "未受取ポイント案内")]
public class Cscl040200ViewModel : BaseViewModel
{
    /// <summary>
    ///     Entity
    /// </summary>
    private Cscl040200Entity _entity;

    /// <summary>
    ///     Cscl040200サービスクラス
    /// </summary>
    private readonly Cscl040200Service _cscl040200Service;

    /// <summary>
    ///     Entityプロパティ
    /// </summary>
    public Cscl040200Entity Entity
    {
        get => _entity;
        // Assigning through SetProperty notifies bindings when the whole Entity is replaced;
        // OnFrontNavigated instead sets properties on the existing object, so their notification
        // depends on the entity type itself.
        set => SetProperty(ref _entity, value);
    }

    /// <summary>
    ///     OKボタンクリックイベント
    /// </summary>
    public System.Windows.Input.ICommand CmdOkButtonClick { get; }

    /// <summary>
    ///     処理概要
    ///     Cscl040200ViewModelクラスのコンストラクタ
    /// </summary>
    /// <param name="cscl040200Service">Cscl040200サービスクラス</param>
    public Cscl040200ViewModel(Cscl040200Service cscl040200Service)
    {
        // メンバー変数の初期化を行います。
        _cscl040200Service = cscl040200Service;
        // Created here so OnFrontNavigated can write UnreceivedPoints and the guidance texts into
        // it without a null check.
        Entity = new Cscl040200Entity();

        // コマンドの作成を行います。
        CmdOkButtonClick = CreateCommand(nameof(CmdOkButtonClick), ExecCmdOkButtonClick);
    }

    /// <summary>
    ///     OKボタンクリックイベントの処理を行います。
    /// </summary>
    /// <returns>遷移先情報</returns>
    private Task<INavigationRequest> ExecCmdOkButtonClick()
    {
        // [セッション情報.ビジネス区分]が２位1桁＝６（ポイントのみチャージ）場合
        if (BusinessManager.Session
                .Get<IBusinessSessionStore, BizSessionInfo>()
                .BusinessKbn == BusinessKbn.BusinessKbn06)
        {
            // [セッション情報.ビューステータス情報]に項目を転送
            ItemTransferToBizSessionInfo2();

            // 遷移先情報を返却
            // CSCL0403ポイントメニュー画面（ModalPop1＋再起動）
            return Task.FromResult(NavigateTo<Cscl040300ViewModel>());

            // 上記以外の場合
        }

        // ユーザー情報.ICOCAリスト情報.ICOCAリスト区分 = ICOCAリスト区分.未選択
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        // On the non-06 path the top menu is handed code 00 with a null message, unlike the
        // auto-receive branch of OnFrontNavigatingInitialize, which hands it code 01 with message
        // MICL000000049.
        userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.LandeniaListCode00;

        // ユーザー情報.ICOCAリスト情報.ビューID = "CSCL0402"
        userInfo.LandeniaListInfo.ViewId = "CSCL0402";

        // ユーザー情報.ICOCAリスト情報.結果メッセージ = 空文字（null）
        userInfo.LandeniaListInfo.ResultMessage = null;

        // 遷移先情報を返却
        // CSCL0101トップメニュー画面（ModalPop3）
        return Task.FromResult(NavigateTo<Cscl010100ViewModel>());
    }

    /// <summary>
    ///     フロー遷移の初期処理を行います。
    /// </summary>
    /// <returns>初期処理結果</returns>
    protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
        // Cscl0402画面のEntityクラス.プロパティの詳細設計へ
        BusinessManager.ValidateDataClass("Cscl0402", BusinessManager.EventFrontNavigate);

        // セッション情報からBizSessionInfo情報を取得する
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

        // セッション情報からUserInfo情報を取得する
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

        // セッション情報からAppInfo情報を取得する
        var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

        // SfServer通信を行い、ポケット情報を取得する
        var getPocketInfoResult = await _cscl040200Service.CallGetPocketInfoAsync();

        // 取得したポケット情報．：未受取ポイント情報.未受取の数値≦0の場合（ポイントの未受取情報を持っていない場合）
        if (getPocketInfoResult.CardList[0].PocketInfo.UnreceivedList == null ||
            getPocketInfoResult.CardList[0].PocketInfo.UnreceivedList.Count == 0)
        {
            // [セッション情報.ビジネス区分]が２位1桁＝６（ポイントのみチャージ）場合
            if (bizSessionInfo.BusinessKbn == BusinessKbn.BusinessKbn06)
            {
                // [セッション情報.ビューステータス情報]に項目を転送
                ItemTransferToBizSessionInfo1();

                // CSCL0403ポイントメニューへ遷移（ModalPop1＋再起動）
                return NavigationInitilizeResult.Forward(NavigateTo<Cscl040300ViewModel>());

                // 上記以外の場合
            }

            // 「ポイント付与遷移不正エラー（MECL000050014）」で業務中断例外
            // X9003ダイアログー再ログイン画面へ遷移
            throw new BusinessAbortException("MECL000050014", "9203");
        }

        // [ユーザー情報.選択ICカード情報.チップ情報.残高] + [ポケット情報.未受取ポイント情報.未受取の数値]≦[アプリ情報.ICOCA起動情報.SF月間チャージ額]の場合
        if (userInfo.SelectedIcCardInfo.ChipInfo.Balance + getPocketInfoResult.CardList[0].PocketInfo.UnreceivedList[0].Amount <=
            appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfLimitValue)
        {
            // Cscl040200eWalletPointService.DoReceivePocketValue（未受取ポイントをチャージ）を呼び出す
            await _cscl040200Service.CallReceivePocketValueAsync();

            // [セッション情報.ビジネス区分]が２位1桁＝６（ポイントのみチャージ）場合
            // [セッション情報.ビューステータス情報]に項目を転送
            if (bizSessionInfo.BusinessKbn == BusinessKbn.BusinessKbn06)
            {
                // ItemTransferToBizSessionInfo1 rereads the pocket result from the session rather
                // than using the local getPocketInfoResult, so the code it writes follows whatever
                // the session copy holds after the receive call.
                ItemTransferToBizSessionInfo1();

                // CSCL0403ポイントメニューへ遷移（ModalPop1＋再起動）
                return NavigationInitilizeResult.Forward(NavigateTo<Cscl040300ViewModel>());
            }

            // 上記以外の場合
            // [ユーザー情報.ICOCAリスト情報]に項目を転送
            userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.LandeniaListCode01;
            // Code 01 together with this view id and message MICL000000049 is what the top menu is
            // handed after an automatic receive.
            userInfo.LandeniaListInfo.ViewId = "CSCL0402";
            // The message is resolved here, so the stored value is the message text rather than
            // its id.
            userInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000049");

            // CSCL0101単独トップメニューへ遷移
            return NavigationInitilizeResult.Forward(NavigateTo<Cscl010100ViewModel>());
        }

        // Reached only when the list is non-empty and balance plus the first amount exceeds
        // SfLimitValue, e.g. 19,000 + 2,000 = 21,000 against a 20,000 limit; 15,000 + 2,000 =
        // 17,000 would have taken the auto-receive branch instead. If SfLimitValue is null, the
        // lifted <= comparison is false, which also lands here.
        return NavigationInitilizeResult.Succeed;
    }

    /// <summary>
    ///     OnFrontNavigating成功時処理を実行します。
    /// </summary>
    /// <returns>遷移先情報</returns>
    protected override Task<INavigationRequest> OnFrontNavigated()
    {
        // 遷移履歴にViewIdを追加
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Appended on every forward arrival; OnBackNavigated appends the same id again.
        bizSessionInfo.ViewIdHistory.Add("CSCL0402");

        // Indexing UnreceivedList[0] below matches the initialize step, which returns Succeed only
        // after seeing a non-empty list in the fetched result; here the result is read from the
        // business session store instead of that call.
        var getPocketInfoResult = BusinessManager.Session.Get<IBusinessSessionStore, GetPocketInfoResult>();

        // 未受取ポイント数の表示
        Entity.UnreceivedPoints = getPocketInfoResult.CardList[0].PocketInfo.UnreceivedList[0].Amount;

        // ガイダンス出力
        Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000046");
        // Both guidance texts are fixed message ids looked up with no arguments.
        Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000047");

        // なし
        return Task.FromResult(NoNavigation);
    }

    /// <summary>
    ///     戻り遷移の初期処理を行います。
    /// </summary>
    /// <returns>初期処理結果</returns>
    protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
        // No reload on back arrival: the Entity filled during the forward pass stays as it was.
        return Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    ///     OnBackNavigating成功時処理を実行します。
    /// </summary>
    /// <returns>遷移先情報</returns>
    protected override Task<INavigationRequest> OnBackNavigated()
    {
        // 遷移履歴にViewIdを追加
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Back arrival only records history; no pocket data is fetched again.
        bizSessionInfo.ViewIdHistory.Add("CSCL0402");

        // なし
        return Task.FromResult(NoNavigation);
    }

    /// <summary>
    ///     [セッション情報.ビューステータス情報]に項目を転送
    /// </summary>
    private void ItemTransferToBizSessionInfo1()
    {
        // Called from both forward-initialize branches that go to Cscl040300 under business kind
        // 06.
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Reads the session copy of the pocket result, so the outcome depends on that copy, not on
        // the caller's local variable.
        var getPocketInfoResult = BusinessManager.Session.Get<IBusinessSessionStore, GetPocketInfoResult>();
        // With a null list, Count gives null and null >= 1 is false, so it falls to the else
        // branch just like an empty list; code 01 is what Cscl040300 checks to take its
        // end-of-business path.
        if (getPocketInfoResult.CardList[0].PocketInfo.UnreceivedList?.Count >= 1)
        {
            // ViewsListCode = 画面遷移リスト区分.未受取ポイントあり
            bizSessionInfo.ViewsListInfo.ViewsListCode = ViewsListCode.ViewsListCode01;

            // ResultMessage = メッセージ（MICL000000049）
            bizSessionInfo.ViewsListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000049");
        }
        else
        {
            // ViewsListCode = 画面遷移リスト区分.未選択
            bizSessionInfo.ViewsListInfo.ViewsListCode = ViewsListCode.ViewsListCode00;
            // ResultMessage = N/A（空文字を設定）(null)
            bizSessionInfo.ViewsListInfo.ResultMessage = null;
        }

        // ViewId = "CSCL0402"
        bizSessionInfo.ViewsListInfo.ViewId = "CSCL0402";
    }

    /// <summary>
    ///     [セッション情報.ビューステータス情報]に項目を転送
    /// </summary>
    private void ItemTransferToBizSessionInfo2()
    {
        // Unlike ItemTransferToBizSessionInfo1, this always writes code 00 and a null message, so
        // Cscl040300 takes its plain point-info branch after the OK button.
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // ViewsListCode = 画面遷移リスト区分.未選択
        bizSessionInfo.ViewsListInfo.ViewsListCode = ViewsListCode.ViewsListCode00;

        // ViewId = "CSCL0402"
        bizSessionInfo.ViewsListInfo.ViewId = "CSCL0402";

        // ResultMessage = N/A（空文字を設定）(null)
        bizSessionInfo.ViewsListInfo.ResultMessage = null;
    }
}
