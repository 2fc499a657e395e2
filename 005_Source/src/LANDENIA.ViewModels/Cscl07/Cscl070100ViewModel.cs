/*
 * Drives the application error screen. On arrival it reads the error type and message from the
 * business session, picks the text to show and which of the title, OK, update and later controls
 * are visible, and adds this screen to the view history. The buttons then clear the error state in
 * the session and either go to Cscl010100ViewModel, restart the application, or open the app store
 * page. The session stores reached through BusinessManager are the shared state, and the error
 * info must already be in the session before navigation reaches this screen.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.Cscl02;
using LANDENIA.Models.Cscl07;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.AppStore;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

// ReSharper disable once CheckNamespace
namespace LANDENIA.ViewModels.Cscl07;

/// <summary>
/// CSCL0701(アプリエラー画面)のViewModel
/// </summary>
[ScreenInfo("Cscl070100", "SystemErrorPage")]
public class Cscl070100ViewModel : BaseViewModel, IErrorViewModel
{
    private readonly Cscl070100Service _cscl070100Service;
    private Cscl070100Entity _entity;
    private readonly IPlatformUtility _platformUtility;
    private readonly IAppStore _store;
    /// <summary>
    /// アプリエラーモデル
    /// </summary>
    public Cscl070100Entity Entity
    {
        get => _entity;
        set => SetProperty(ref _entity, value);
    }
    /// <summary>
    /// 「OK」ボタンタップイベントを伝達するコマンド
    /// </summary>
    public ICommand CmdOKButtonClicked { get; }
    /// <summary>
    /// Bound to the update button, which opens the store page for the app.
    /// </summary>
    public ICommand CmdUpdateButtonClicked { get; }
    /// <summary>
    /// 「あとで」ボタンタップイベントを伝達するコマンド
    /// </summary>
    public ICommand CmdlaterButtonClicked { get; }
    /// <summary>
    /// リンクタップイベントを伝達するコマンド
    /// </summary>
    public ICommand CmdAnchorTapped { get; }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="cscl070100Service">CSCL0701サービス</param>
    public Cscl070100ViewModel(Cscl070100Service cscl070100Service,  IAppStore store,IPlatformUtility platformUtility)
    {
        _store = store;
        _entity = new Cscl070100Entity();
        _platformUtility = platformUtility;
        _cscl070100Service = cscl070100Service;
        // Each command is created with the normal indicator visual; CmdAnchorTapped receives the
        // tapped link's URL as its string argument.
        CmdOKButtonClicked = CreateCommand(nameof(CmdOKButtonClicked), ExecCmdOKButtonClicked, IFwDialog.IndicatorVisual.Normal);
        CmdUpdateButtonClicked = CreateCommand(nameof(CmdUpdateButtonClicked), ExecCmdUpdateButtonClicked, IFwDialog.IndicatorVisual.Normal);
        CmdlaterButtonClicked = CreateCommand(nameof(CmdlaterButtonClicked), ExecCmdlaterButtonClicked, IFwDialog.IndicatorVisual.Normal);
        CmdAnchorTapped = CreateCommand<string>(nameof(CmdAnchorTapped), ExecCmdAnchorTapped, IFwDialog.IndicatorVisual.Normal);
    }

    /// <summary>
    /// リアルイベント:前ページ初期化イベントハンドラ
    /// </summary>
    /// <returns></returns>
    protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
        return Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// リアルイベント:前ページ初期化イベントハンドラ
    /// </summary>
    /// <returns></returns>
    protected override Task<INavigationRequest> OnFrontNavigated()
    {
        // If any step below throws, the screen shows the fixed system error text with the Normal
        // type instead, so it still displays something; no navigation is requested either way.
        try
        {

            //セッション情報取得
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Records this screen in the business session's view history; back navigation records
            // it again, so each arrival adds one entry.
            bizSessionInfo.ViewIdHistory.Add("CSCL0701");
            // セッション情報 ⇒ 画面表示
            this.ItemTransferToView();
            IsShowBackButton = false;
            this.ItemCreateParameter();
            // Runs last because the visibility flags are computed from Entity.ErrorType, which
            // ItemTransferToView set above.
            UpdateViewToView();
        }
        catch (Exception)
        {
            ItemTransferToAppFail();
            UpdateViewToView();
        }
        return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 背面ページ初期化イベントイベントハンドラ
    /// </summary>
    /// <returns></returns>
    protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
        return Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// 背面ナビゲート時イベントハンドラ
    /// </summary>
    /// <returns></returns>
    protected override Task<INavigationRequest> OnBackNavigated()
    {
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        bizSessionInfo.ViewIdHistory.Add("CSCL0701");
        return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 「OK」ボタンタップ時の処理
    /// </summary>
    /// <returns>画面遷移情報</returns>

    private async Task<INavigationRequest> ExecCmdOKButtonClicked()
    {
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        // SignInCompleteFlag is read here before ItemTransferToSession clears it; only a signed-in
        // user with NeedBus goes to Cscl010100ViewModel, and every other case restarts.
        if (bizSessionInfo.ErrorCLInfo.ErrorType == AppErrorType.NeedBus&&userInfo.SignInCompleteFlag)
        {
            // アプリ情報セッション ⇒ セッション情報セッション
            this.ItemTransferToSession();
            // 利用者情報セッション ⇒ セッション情報
            this.ItemTransferToUserInformation();
            return NavigateTo(typeof(Cscl010100ViewModel), true, null);
        }

        // ネイティブF/W処理
        if (bizSessionInfo.ErrorCLInfo.ErrorType == AppErrorType.FirstStart)
        {
            // アプリ情報セッション ⇒ セッション情報セッション
            this.ItemTransferToSession();
            // ネイティブF/Wコンポーネント処理
            var readDeviceICCardIdentifiersResult = await _cscl070100Service.ReadDeviceICCardIdentifiersResult();
            // The card identifiers read above feed both the app session's card list and the master
            // account hash.
            this.ItemTransferToAppStartUp(readDeviceICCardIdentifiersResult);
            this.ItemTransferToAppMaster(readDeviceICCardIdentifiersResult);
        }
        else
        {
            // アプリ情報セッション ⇒ セッション情報セッション
            this.ItemTransferToSession();
        }

        // Every path except the signed-in NeedBus case ends here, after the error state has been
        // reset.
        return RestartLandeniaApplication();
    }

    /// <summary>
    /// 「更新」ボタンタップ時の処理
    /// </summary>
    /// <returns>画面遷移情報</returns>
    private async Task<INavigationRequest> ExecCmdUpdateButtonClicked()
    {
        var appInfo = BusinessManager.Session.Get<IAppSessionStore,AppInfo >();
        // Android devices open the store by package name; any other OS value uses the store app ID
        // from the app master.
        await _store.Open(appInfo.TerminalInfo.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid ? _platformUtility.PackageName : BusinessManager.AppMasterInfo.StoreAppId);

        return NoNavigation;
    }

    /// <summary>
    /// 「あとで」ボタンタップ時の処理
    /// </summary>
    /// <returns>画面遷移情報</returns>
    private Task<INavigationRequest> ExecCmdlaterButtonClicked()
    {
        this.ItemTransferToSession();
        // Does the same reset as the OK button's default path, without the IC card read, then
        // restarts.
        return Task.FromResult(RestartLandeniaApplication());
    }

    /// <summary>
    /// HTMLタグタップ時の処理
    /// </summary>
    /// <param name="url">遷移先URL</param>
    protected async Task<INavigationRequest> ExecCmdAnchorTapped(string url)
    {
        // OSのブラウザを起動する
        await _platformUtility.OpenBrowser(url, BrowserMode.Normal);
        return NoNavigation;
    }

    /// <summary>
    /// データ連携（モデル→画面ロジック項目）：設定値作成
    /// </summary>
    private void UpdateViewToView()
    {
        // Example: NeedBus, MasterUpdate and FirstStart show the title and OK; Normal shows only
        // the title; Update shows the update and later buttons; Update2 shows only the update
        // button, so the user cannot postpone it.
        Entity.TitleVisable = this.Entity.ErrorType == AppErrorType.Normal||this.Entity.ErrorType==AppErrorType.NeedBus||this.Entity.ErrorType == AppErrorType.MasterUpdate ||this.Entity.ErrorType == AppErrorType.FirstStart;
        Entity.OkVisable = this.Entity.ErrorType == AppErrorType.NeedBus ||this.Entity.ErrorType == AppErrorType.MasterUpdate ||this.Entity.ErrorType == AppErrorType.FirstStart ;
        Entity.UpdateVisable = this.Entity.ErrorType == AppErrorType.Update||this.Entity.ErrorType == AppErrorType.Update2;
        Entity.LateVisable = this.Entity.ErrorType == AppErrorType.Update;
    }

    /// <summary>
    /// データ連携（画面ロジック項目）：セッション情報
    /// </summary>
    private void ItemTransferToView()
    {
        // セッション情報
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        Entity.ErrorType = bizSessionInfo.ErrorCLInfo.ErrorType;
    }

    /// <summary>
    /// データ連携（画面ロジック項目）：セッション情報
    /// </summary>
    private void ItemTransferToSession()
    {
        // セッション情報
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Clearing the message and setting the type back to Normal stops a later arrival on this
        // screen from showing the old error; the sign-in flag is also cleared, so the user counts
        // as signed out.
        bizSessionInfo.ErrorCLInfo.ErrorMessage = null;
        bizSessionInfo.ErrorCLInfo.ErrorType = AppErrorType.Normal;
        // 利用者情報
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        userInfo.SignInCompleteFlag = false;
    }

    /// <summary>
    /// データ連携（画面ロジック項目）：利用者情報
    /// </summary>
    private void ItemTransferToUserInformation()
    {
        // 利用者情報
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.Normal;
        // Marks the user list info as coming from this screen with a Normal code before
        // Cscl010100ViewModel is shown.
        userInfo.LandeniaListInfo.ViewId = "CSCL0701";
        userInfo.LandeniaListInfo.ResultMessage = null;
    }

    /// <summary>
    /// データ連携（画面ロジック項目）：作成元
    /// </summary>
    private void ItemCreateParameter()
    {
        // セッション情報
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // A session message is shown as-is only for Normal, MasterUpdate and NeedBus; otherwise a
        // catalog message is chosen by type.
        if (bizSessionInfo.ErrorCLInfo.ErrorMessage != null)
        {
            if (bizSessionInfo.ErrorCLInfo.ErrorType == AppErrorType.Normal ||
                bizSessionInfo.ErrorCLInfo.ErrorType == AppErrorType.MasterUpdate ||
                bizSessionInfo.ErrorCLInfo.ErrorType == AppErrorType.NeedBus)
            {
                Entity.ErrorMessage = bizSessionInfo.ErrorCLInfo.ErrorMessage;
                return;
            }
        }

        // Each of these checks needs a null session message. A FirstStart, Update or Update2 error
        // that carries a message therefore falls through to MECL000050003, as does any
        // null-message type not named here, such as Normal.
        if (bizSessionInfo.ErrorCLInfo.ErrorMessage == null && bizSessionInfo.ErrorCLInfo.ErrorType == AppErrorType.FirstStart)
        {
            Entity.ErrorMessage = BusinessManager.GetMessage("MECL000050016");
            return;
        }

        if (bizSessionInfo.ErrorCLInfo.ErrorMessage == null && bizSessionInfo.ErrorCLInfo.ErrorType == AppErrorType.Update2)
        {
            Entity.ErrorMessage = BusinessManager.GetMessage("MECL000050005");
            return;
        }
        if (bizSessionInfo.ErrorCLInfo.ErrorMessage == null && bizSessionInfo.ErrorCLInfo.ErrorType == AppErrorType.Update)
        {
            Entity.ErrorMessage = BusinessManager.GetMessage("MECL000050004");
            return;
        }
        Entity.ErrorMessage = BusinessManager.GetMessage("MECL000050003");
    }

    //デバイスのICカードリストをアプリ情報格納領域(updateApMaster)をセットする
    private void ItemTransferToAppStartUp(ReadDeviceICCardIdentifiersResult readDeviceICCardIdentifiersResult)
    {
        var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
        // A null card list is stored as an empty array, so DeviceCardList is not null after this
        // path.
        appInfo.DeviceCardList = readDeviceICCardIdentifiersResult.CardList?.ToArray() ?? new ReadDeviceICCardIdentifiersResult.CardListItem[0];
    }

    //マスタ情報のアプリマスタ情報領域(updateApMaster)をセットする
    private void ItemTransferToAppMaster(ReadDeviceICCardIdentifiersResult readDeviceICCardIdentifiersResult)
    {
        BusinessManager.AppMasterInfo.AccountHash = readDeviceICCardIdentifiersResult.CurrentAccountHash;
    }
    private void ItemTransferToAppFail()
    {
        // Fallback for when building the screen fails; the Normal type makes UpdateViewToView show
        // only the title.
        Entity.ErrorMessage = "システムエラーが発生しました。アプリを再起動してお試しください。(MECL000050003)";
        Entity.ErrorType = AppErrorType.Normal;
    }
}
