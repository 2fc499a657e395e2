/*
 * Drives the app menu screen, which chooses the entry buttons, guidance and card-ID list to show.
 * Forward initialization validates the screen's data class and awaits the service's card-list
 * call. After arrival, the screen records its ID in ViewIdHistory, builds Entity from session
 * results in ItemTransferToView2, and then derives visibility in UpdateViewToView. That order
 * matters because UpdateViewToView reads the LandeniaExistFlag, TerminalOs and list that
 * ItemTransferToView2 sets. Each button command stores a BusinessKbn in the business session
 * before returning a navigation request, and the link commands open URLs taken from app master
 * data. Back navigation to this screen is forwarded into an application restart.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl02;
using LANDENIA.Models.DataModel;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using TorvaRia.MitSdk;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using System.Collections.ObjectModel;
using System.Windows.Input;
using static LANDENIA.Models.DataModel.DataClass.BizSessionInfo;
namespace LANDENIA.ViewModels.Cscl02
{
    /// <summary>
    /// ICOCAアプリメニュー画面
    /// </summary>
    [ScreenInfo("Cscl020100", "ICOCAアプリメニュー")]
    public class Cscl020100ViewModel : BaseViewModel, IRootViewModel, IViewModel
    {
        #region プロパティ

        // 画面エンティティ
        private Cscl020100Entity _entity = new Cscl020100Entity();

        /// <summary>
        /// Replacing Entity raises change notification through SetProperty. The navigation helpers
        /// below never replace it; they only change the members of the existing instance.
        /// </summary>
        public Cscl020100Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Cscl020100ViewModel(Cscl020100Service cscl020100Service, IPlatformUtility platformUtility)
        {
            // Every command built below uses the Normal indicator visual. The per-card copy
            // command is not built here; ItemTransferToView2 creates one for each list row
            // instead.
            _cscl020100Service = cscl020100Service;
            _platformUtility = platformUtility;
            // ボタンのクリック時アクションの設定
            CmdBtnImportLandeniaCard = CreateCommand("CmdBtnImportLandeniaCard", ExecCmdBtnImportLandeniaCard, indicatorVisual: IFwDialog.IndicatorVisual.Normal);
            CmdBtnCreateLandeniaOrPass = CreateCommand("CmdBtnCreateLandeniaOrPass", ExecCmdBtnCreateLandeniaOrPass, indicatorVisual: IFwDialog.IndicatorVisual.Normal);
            CmdBtnMobileLandeniaReceive = CreateCommand("CmdBtnMobileLandeniaReceive", ExecCmdBtnMobileLandeniaReceive, indicatorVisual: IFwDialog.IndicatorVisual.Normal);
            CmdBtnRegisterUseMobileLandenia = CreateCommand("CmdBtnRegisterUseMobileLandenia", ExecCmdBtnRegisterUseMobileLandenia, indicatorVisual: IFwDialog.IndicatorVisual.Normal);
            CmdLinkNetMembers = CreateCommand("CmdLinkNetMembers", ExecCmdLinkNetMembers, indicatorVisual: IFwDialog.IndicatorVisual.Normal);
            CmdLinkHelpAndroid = CreateCommand("CmdLinkHelpAndroid", ExecCmdLinkHelpAndroid, indicatorVisual: IFwDialog.IndicatorVisual.Normal);
            CmdLinkHelpIos = CreateCommand("CmdLinkHelpIos", ExecCmdLinkHelpIos, indicatorVisual: IFwDialog.IndicatorVisual.Normal);

            // 「戻る」ボタン非表示
            IsShowBackButton = false;
        }

        #endregion

        #region ナビゲーション処理

        /// <summary>
        /// アプリ起動時に実行する処理
        /// </summary>
        protected override ICommand CmdAppWillEnterForeground => CmdRestartApplication;

        #region 進ナビゲーション

        /// <summary>
        /// 画面間ナビゲーションでの画面初期化前に実施する処理
        /// </summary>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // 2. 入力チェック（ICOCAアプリメニュー画面用）
            BusinessManager.ValidateDataClass("Cscl0201", BusinessManager.EventFrontNavigate);

            // Runs only after validation has passed. Nothing is taken from this awaited call here;
            // ItemTransferToView2 later reads the card list from the business session.
            await _cscl020100Service.GetCardListAsync();
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// 画面間ナビゲーション完了後に実施する処理
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // 履歴登録
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The entry is appended on both forward and back arrival, so the history grows by one
            // CSCL0201 entry per visit. Cscl031600ViewModel reads history entries by their
            // position from the end.
            bizInfo.ViewIdHistory.Add("CSCL0201");

            // 2. 連携情報設定
            ItemTransferToView2();

            // 画面更新処理
            UpdateViewToView();

            return Task.FromResult(NoNavigation);
        }
        #endregion

        #region 戻るナビゲーション

        /// <summary>
        /// 画面間ナビゲーションでの画面初期化前に実施する処理
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Back arrival does not succeed as usual. It returns a Forward result wrapping the
            // request built by RestartLandeniaApplication.
            return Task.FromResult(NavigationInitilizeResult.Forward(RestartLandeniaApplication()));
        }

        /// <summary>
        /// 画面間ナビゲーション完了後に実施する処理
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // Back arrival only records history; Entity and the visibility flags are not rebuilt
            // here.
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 履歴登録
            bizInfo.ViewIdHistory.Add("CSCL0201");

            return Task.FromResult(NoNavigation);
        }

        #endregion

        #endregion

        #region コマンド

        #region コマンドプロパティ
        /// <summary>
        /// 「ICOCAカードを取り込む」　のコマンド
        /// </summary>
        public ICommand CmdBtnImportLandeniaCard { get; }
        /// <summary>
        /// 「新規にICOCAを作る・新規に定期券を買う」　のコマンド
        /// </summary>
        public ICommand CmdBtnCreateLandeniaOrPass { get; }
        /// <summary>
        /// 「モバイルICOCAを受け取る」　のコマンド
        /// </summary>
        public ICommand CmdBtnMobileLandeniaReceive { get; }
        /// <summary>
        /// 「既に持っているICOCAを登録して使う」　のコマンド
        /// </summary>
        public ICommand CmdBtnRegisterUseMobileLandenia { get; }
        /// <summary>
        /// 「モバイルネットワークメンバーズ」リンク　のコマンド
        /// </summary>
        public ICommand CmdLinkNetMembers { get; }
        /// <summary>
        /// 「使い方（Android）」リンク　のコマンド
        /// </summary>
        public ICommand CmdLinkHelpAndroid { get; }
        /// <summary>
        /// 「使い方（iOS）」リンク　のコマンド
        /// </summary>
        public ICommand CmdLinkHelpIos { get; }
        #endregion

        #region コマンド実体
        /// <summary>
        /// 「ICOCAカードを取り込む」　のクリック時アクション
        /// </summary>
        private Task<INavigationRequest> ExecCmdBtnImportLandeniaCard()
        {
            // 情報取り込み処理連携（CSCL0202-00）へ遷移
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.CARD_AND_PASS_INFO_NFC_TO_SERVER;

            // 画面遷移
            return Task.FromResult(NavigateTo<Cscl020200ViewModel>());
        }

        /// <summary>
        /// 「新規にICOCAを作る・新規に定期券を買う」　のクリック時アクション
        /// </summary>
        private Task<INavigationRequest> ExecCmdBtnCreateLandeniaOrPass()
        {
            // ICOCA申込み、定期券購入_Cscl0216（処理区分:）へ遷移
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.CARD_AND_PASS_INFO_NFC_TO_SERVER;

            // 画面遷移
            return Task.FromResult(NavigateTo<Cscl021600ViewModel>());
        }

        /// <summary>
        /// 「モバイルICOCAを受け取る」　のクリック時アクション
        /// </summary>
        private async Task<INavigationRequest> ExecCmdBtnMobileLandeniaReceive()
        {
            // The session object is fetched before the OS check so that either branch can set
            // BusinessKbn on it.
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 型を指定して、アプリケーション情報セッションから値を取得
            AppInfo appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            // On Android, the flow logs in first, then sets the kind and goes to Cscl012300. An OS
            // value matching neither Android nor iOS falls through to NoNavigation with
            // BusinessKbn unchanged.
            if (appInfo.TerminalInfo.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
            {
                //アプリ起動ダイアログ表示
                var loginRet = await BusinessManager.LoginAsnyc("CSCL0201");
                // The flow continues only when the first tuple item equals String.Empty; any other
                // value, including null, returns the restart request. On success, CallLoginApi
                // completes before GetLandeniaAccessToken is awaited.
                if (String.Empty.Equals(loginRet.Item1))
                {
                    //ログイン成功の場合
                    await CallLoginApi(LoginAsLinkedUserParameters.BusinessTypes.USER_LOGIN_AS_LINKED_USER);
                    await BusinessManager.GetLandeniaAccessToken();
                }
                else
                {
                    return RestartLandeniaApplication();
                }

                // 処理区分を設定してCscl0123へ遷移
                bizInfo.BusinessKbn = BusinessKbn.MOBILE_LANDENIA_USAGE_RECEIVED_AND_BORNED_OR_REGISTERED;
                // This branch passes true to NavigateTo, unlike the iOS branch below.
                return NavigateTo<Cscl012300ViewModel>(true);
            }
            // The iOS path skips the login dialog and the token fetch, and goes straight to
            // Cscl021500.
            if (appInfo.TerminalInfo.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                // 処理区分を設定してCscl0215へ遷移
                bizInfo.BusinessKbn = BusinessKbn.MOBILE_LANDENIA_USAGE_RECEIVED_AND_BORNED_OR_REGISTERED;
                return NavigateTo<Cscl021500ViewModel>();
            }

            return NoNavigation;
        }

        /// <summary>
        /// 「既に持っているICOCAを登録して使う」　のクリック時アクション
        /// </summary>
        private Task<INavigationRequest> ExecCmdBtnRegisterUseMobileLandenia()
        {
            // ICOCA券売機利用登録画面（CSCL0216-00）へ遷移
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn = BusinessKbn.CARD_AND_PASS_INFO_NFC_TO_SERVER;

            // Sets the same BusinessKbn and targets the same screen as
            // ExecCmdBtnCreateLandeniaOrPass, so both buttons lead to Cscl021600 with an identical
            // kind.
            return Task.FromResult(NavigateTo<Cscl021600ViewModel>());
        }

        /// <summary>
        ///「モバイルネットワークメンバーズ」リンク　のクリック時アクション
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkNetMembers()
        {
            // The URL comes from app master data. OpenBrowser is called without a BrowserMode
            // here, whereas the two help links pass BrowserMode.NativeApp.
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0201WesterMemberLink;
            await _platformUtility.OpenBrowser(url);
            return NoNavigation;
        }

        /// <summary>
        ///「ICOCAIDの数字部分をメモしてください。」ボタン　のクリック時アクション
        /// </summary>
        private async Task<INavigationRequest> ExecCmdBtnLandeniaIdNumberCopy(string landeniaIdNumberText)
        {
            string titleText = BusinessManager.GetMessage("MWCL000000158");
            string guidance6Text = BusinessManager.GetMessage("MWCL000000159");
            string btnText = BusinessManager.GetMessage("MWCL000000160");
            // Copies 15 characters starting at index 2, so the text must be at least 17 characters
            // long or Substring throws ArgumentOutOfRangeException and no alert appears. Example:
            // for a 17-character ID, the first two characters are dropped and the remaining 15 are
            // copied.
            await Clipboard.SetTextAsync(landeniaIdNumberText.Substring(2, 15));
            // The alert appears only after the clipboard write has completed.
            await Dialog.ShowAlert(titleText, guidance6Text, btnText);
            return NoNavigation;
        }

        /// <summary>
        ///「使い方（Android）」リンク　のクリック時アクション
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkHelpAndroid()
        {
            // The Android and iOS help commands differ only in which master URL they read; both
            // open it with BrowserMode.NativeApp.
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0201HelpForAndroid;
            await _platformUtility.OpenBrowser(url, BrowserMode.NativeApp);
            return NoNavigation;
        }

        /// <summary>
        ///「使い方（iOS）」リンク　のクリック時アクション
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkHelpIos()
        {
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0201HelpForIos;
            await _platformUtility.OpenBrowser(url, BrowserMode.NativeApp);
            return NoNavigation;
        }
        #endregion

        #endregion

        #region サービス

        /// <summary>ICOCAアプリメニュー画面</summary>
        private readonly Cscl020100Service _cscl020100Service;
        /// <summary>
        /// Used only by the three link commands to open URLs.
        /// </summary>
        private readonly IPlatformUtility _platformUtility;
        #endregion

        #region 内部メソッド

        private BusinessKbn StartUpBusinessKbn
        {
            get;
            set;
        }
        #endregion

        #region 画面間連携

        /// <summary>
        /// 画面連携データの入力チェック前の項目編集処理
        /// </summary>

        private void ItemTransferToView2()
        {
            // The card-ID list is built only when the startup result's ScreenID is UPGRADE. For
            // any other screen ID, LandeniaExistFlag is forced to false and LandeniaIdNumberList
            // and its height are not assigned.
            var startUp = BusinessManager.Session.Get<IBusinessSessionStore, StartupResult>();
            if (startUp.StartupInfo.ScreenID == StartupResult.StartupInfoResponse.ScreenIDs.UPGRADE)
            {
                var cardList = BusinessManager.Session.Get<IBusinessSessionStore, CardListResult>();

                // 「申込済みICOCAカード選択リスト」にICOCAIDを設定
                var landeniaIdNumberList = new List<Cscl020100ListItem>();

                // A missing CardListResult yields an empty list and zero height instead of an
                // exception.
                if (cardList != null)
                {
                    var card = new Cscl020100ListItem();
                    foreach (CardListResult.CardListItem listItem in cardList.CardList)
                    {
                        // Cards without UserInfo are skipped, so the list can be shorter than
                        // CardList. Example: three cards, one with null UserInfo, give two rows.
                        if (listItem.UserInfo != null)
                        {
                            // ICOCAID
                            card = new Cscl020100ListItem();
                            card.LandeniaIdNumberText = listItem.UserInfo.ICCardID;
                            // Each row gets its own command, created with a string parameter type
                            // and handled by ExecCmdBtnLandeniaIdNumberCopy.
                            card.CmdBtnLandeniaIdNumberCopy = CreateCommand<string>("CmdBtnLandeniaIdNumberCopy", ExecCmdBtnLandeniaIdNumberCopy, indicatorVisual: IFwDialog.IndicatorVisual.Normal);
                            landeniaIdNumberList.Add(card);
                        }
                    }
                }
                // A new ObservableCollection is assigned on each UPGRADE arrival rather than the
                // old one being cleared.
                Entity.LandeniaIdNumberList = new ObservableCollection<Cscl020100ListItem>(landeniaIdNumberList);
                // The list height grows linearly with the row count. Example: two rows give 68,
                // and zero rows give 0.
                Entity.HeighListLandeniaID = Entity.LandeniaIdNumberList.Count * 34;
                // LandeniaExistFlag is only ever set to true in this branch, and only when at
                // least one row exists.
                if (Entity.LandeniaIdNumberList.Count > 0)
                {
                    // ICOCAカード所持フラグ
                    Entity.LandeniaExistFlag = true;
                }
            }
            else
            {
                Entity.LandeniaExistFlag = false;
            }

            // 「TerminalOs」に取得した端末区分をセット
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            // TerminalOs is copied whichever branch ran; UpdateViewToView compares it against the
            // Android and iOS constants.
            Entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;
        }

        #endregion

        #region 画面更新処理

        /// <summary>
        /// Derives every visibility flag from LandeniaExistFlag and TerminalOs, so it must run
        /// after ItemTransferToView2. Example: iOS without a card shows the create, receive and
        /// import buttons and hides the register block. iOS with a listed card reverses that.
        /// Android with a card shows none of these four buttons.
        /// </summary>
        private void UpdateViewToView()
        {

            // 1. 「ご案内」をﾏｽﾀﾒｯｾｰｼﾞ＃21050③のICOCAからスタート案内(31)で表示する。
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000119");

            if (Entity.LandeniaExistFlag)
            {
                // 【2. ICOCAカード所持者の場合】 
                Entity.Guidance2IsVisiable = false;
                Entity.BtnCreateLandeniaOrPassIsVisiable = false;
                Entity.Guidance3IsVisiable = false;
                Entity.BtnMobileLandeniaReceiveIsVisiable = false;
            }
            else
            {
                Entity.Guidance2IsVisiable = true;
                Entity.BtnCreateLandeniaOrPassIsVisiable = true;
                Entity.Guidance3IsVisiable = true;
                Entity.BtnMobileLandeniaReceiveIsVisiable = true;
            }

            // 【3.ICOCAを持っていない/かつiPhoneの場合】
            if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && !Entity.LandeniaExistFlag)
            {
                // ICOCAアプリメニューのボタン表示制御を行う
                Entity.BtnImportLandeniaCardIsVisiable = true;
            }
            else
            {
                // ICOCAアプリメニューのボタン表示制御を行う
                Entity.BtnImportLandeniaCardIsVisiable = false;
            }

            // The && chain tests LandeniaExistFlag first, so when the flag is false the list's
            // Count is never read. The register block needs all three: the flag, iOS, and at least
            // one row.
            if (Entity.LandeniaExistFlag && Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && Entity.LandeniaIdNumberList.Count > 0)
            {
                // 【4.ICOCAを所持している/かつiPhoneの場合】
                Entity.BtnRegisterUseMobileLandeniaIsVisiable = true;
                Entity.Guidance6IsVisiable = true;
                Entity.LandeniaIdNumberListIsVisiable = true;
                Entity.Guidance7IsVisiable = true;
                // Guidance7Text is assigned only in this branch; the else branch hides Guidance7
                // without clearing its text.
                Entity.Guidance7Text = BusinessManager.GetMessage("MICL000000206");
            }
            else
            {
                Entity.BtnRegisterUseMobileLandeniaIsVisiable = false;
                Entity.Guidance6IsVisiable = false;
                Entity.LandeniaIdNumberListIsVisiable = false;
                Entity.Guidance7IsVisiable = false;
            }

            // IsAndroid is true only for the Android constant; iOS and any other value give false.
            if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
            {
                Entity.IsAndroid = true;
            }
            else
            {
                Entity.IsAndroid = false;
            }
        }
        #endregion
    }
}
