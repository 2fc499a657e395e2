/*
 * Runs a web-view screen for registering a credit card. On forward navigation it builds the start
 * URL, the user agent and extra headers from the business session and app master data, adding a
 * bearer token when an access token exists. The page script then calls the JavaScriptCalledMethod
 * handlers. These fetch 3-D Secure data or check and register the card through the service, store
 * sign-in values, or open an external browser or the app store, and each returns a
 * WebViewModelCommandResult with a destination or none. Finish handlers add a screen ID to the
 * view history and set list info (code, origin view ID, message) for the destination screen. Back
 * presses show a confirmation first, and then GoBack picks the destination.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl07;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.AppStore;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl00;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl02;
using LANDENIA.ViewModels.Cscl03;
using LANDENIA.ViewModels.Cscl04;
using LANDENIA.ViewModels.Cscl06;
using LANDENIA.ViewModels.WebView;
using System.Web;
using static TorvaRia.MitSdk.StartupResult.StartupInfoResponse;
using static TorvaRia.MitSdk.StartupResult.StartupInfoResponse.ScreenIDs;

namespace LANDENIA.ViewModels.Cscl07
{
    /// <summary>
    /// Cscl070200:クレジットカード情報登録(外部ブラウザ版)のWebView用ビューのビューモデルです。
    /// </summary>
    [ScreenInfo("Cscl070200", "WebView")]
    public class Cscl070200ViewModel : BaseWebViewModel
    {
        #region 初期化

        #region プライベート変数

        ///<summary>
        ///アプリストアインスタンス
        ///</summary>
        private readonly IAppStore _appStore;

        ///<summary>
        ///プラットフォーム固有APIを操作するサービスを使用するためのフィールド
        ///</summary>
        private readonly IPlatformUtility _platformUtility;

        /// <summary>
        /// モデル.Cscl07.Cscl070200Serviceを使用するためのフィールド
        /// </summary>
        private readonly Cscl070200Service _cscl070200Service;

        /// <summary>
        /// 画面ナビケータのインスタンス
        /// </summary>
        private readonly IViewNavigator _viewNavigator;

        #endregion プライベート変数
        /// <summary>
        /// Overrides the base flag with a constant false; the base class decides what this flag
        /// changes when it handles navigation.
        /// </summary>
        public override bool ShouldExecOnNavigatedBeforeTransition => false;


        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        ///
        /// <param name="appStore">
        /// アプリストア
        /// </param>
        ///
        /// <param name="platformUtility">
        /// プラットフォーム固有APIを操作するサービス
        /// </param>
        ///
        /// <param name="cscl070200Service">
        /// Cscl070200:クレジットカード情報登録(外部ブラウザ版)サービス
        /// </param>
        ///
        /// <param name="viewNavigator">
        /// 画面ナビケータ
        /// </param>
        ///
        /// <returns>
        /// なし
        /// </returns>
        ///
        /// <exception cref="">
        /// なし
        /// </exception>
        ///
        /// <remarks>
        /// Cscl070200ViewModelクラスのインスタンスを初期化する
        /// </remarks>
        public Cscl070200ViewModel(IAppStore appStore, IPlatformUtility platformUtility, Cscl070200Service cscl070200Service, IViewNavigator viewNavigator)
        {
            // The constructor only stores the four dependencies and does not check them. _appStore
            // is used only by UpdateApp, _platformUtility by the browser and store handlers,
            // _cscl070200Service by the two card handlers, and _viewNavigator by GoBack.
            _appStore = appStore;
            _platformUtility = platformUtility;
            _cscl070200Service = cscl070200Service;
            _viewNavigator = viewNavigator;
        }

        #endregion 初期化処理

        #endregion 初期化

        #region Viewイベント処理

        /// <summary>
        /// [共通処理]
        /// 前画面遷移時初期化処理
        /// </summary>
        ///
        /// <returns>
        /// 画面遷移結果
        /// </returns>
        ///
        /// <exception cref="">
        /// なし
        /// </exception>
        ///
        /// <remarks>
        /// 前画面から遷移したかつ、メインコンテンツ描画処理前に実行される
        /// </remarks>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // 相関チェック
            BusinessManager.ValidateDataClass("Cscl0702", BusinessManager.EventFrontNavigate);

            // 1) 必要なセッションキーを習得する
            // （1）ユーザ情報
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // (2) アプリセッション
            if (userInfo.AccessToken != null)
            {
                // アクセストークン利用時
                // 同一OVの他アプリD108：アクセストークンリフレッシュを用いて、アクセストークンをリフレッシュする
                await BusinessManager.RefreshLandeniaAccessToken();
            }

            // (5) ビジネスセッション
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 3) 起動URL初期化
            string startupParamQueryString = "";
            // A null parameter collection leaves the query string empty. An empty, non-null one
            // still yields "?" because string.Join over no items returns "".
            if (bizInfo.WebViewCooperationInfo.StartupParam != null)
            {
                // Each key and value is URL-encoded on its own, so pairs {a:"x y", b:"1&2"} give
                // "?a=x+y&b=1%262" and keep their separators.
                startupParamQueryString = "?" +
                    string.Join("&", bizInfo.WebViewCooperationInfo.StartupParam
                                .Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));
            }
            // Plain concatenation with no slash added, so the root must end where the relative URL
            // begins: root "R/" plus path "p" plus "?a=1" gives "R/p?a=1".
            StartUri = BusinessManager.AppMasterInfo.MobileLANDENIAWebViewRootUrl + bizInfo.WebViewCooperationInfo.URL + startupParamQueryString;

            // 4) UA、セッションキー情報初期化
            // (1) User-Agent
            UserAgent = BusinessManager.GetUserAgentFromAppInfo();

            // (2) 付加ヘッダ
            Headers = new Dictionary<string, string>();
            // Headers is a new dictionary on every forward navigation, so this first Add cannot
            // hit a duplicate key. The value is the app master UUID.
            Headers.Add("X-Landenia-Header", BusinessManager.AppMasterInfo.Uuid);

            // アクセストークン利用時
            // ・「Authorization」を「”Bearer ” + アクセストークン（1.4.1で取得したアクセストークン）」とする
            if (userInfo.AccessToken != null)
            {
                // Added under the same non-null test that triggered the refresh above. The header
                // value is "Bearer " followed by the token read from the user session object
                // fetched at the start of the method.
                Headers.Add("Authorization", "Bearer " + userInfo.AccessToken);
            }

            // 画面描画制御：描画あり
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// [UI] [共通処理]
        /// 前画面遷移後ハンドラー
        /// </summary>
        ///
        /// <returns>
        /// 遷移先が存在しない場合は指定なし
        /// </returns>
        ///
        /// <exception cref="">
        /// なし
        /// </exception>
        ///
        /// <remarks>
        /// 前画面（WebView画面以外）から遷移した際に実行される
        /// </remarks>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // 戻るボタンを表示する
            IsShowBackButton = true;
            // The flag is set before delegating, so the base handler already sees the back button
            // enabled. Its navigation result is returned unchanged.
            return base.OnFrontNavigated();
        }

        /// <summary>
        /// [UI] [共通処理]
        /// 戻るボタンクリック時のハンドラー
        /// </summary>
        ///
        /// <returns>
        /// 遷移先が存在しない場合は指定なし
        /// </returns>
        ///
        /// <exception cref="">
        /// なし
        /// </exception>
        ///
        /// <remarks>
        /// 画面上部の戻るボタン処理を上書きしている
        /// </remarks>
        override protected async Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // IDマスタ削除確認ダイアログ（MWCL000000135）を表示する
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Holds the user's answer from whichever of the two confirmation dialogs is shown;
            // true means the accept button was chosen.
            bool result;
            // Applies to a new-issue business kind returning from a finished web view that started
            // at CSCL0206 or CSCL0105. GoBack tests the same four-part condition, so both places
            // must change together.
            if ( (bizInfo.BusinessKbn == BusinessKbn.MobileLANDENIANewIssue
                 || bizInfo.BusinessKbn == BusinessKbn.MerchandiseNewIssue) && 
                bizInfo.ViewsListInfo.ViewsListCode == ViewsListCode.WebViewFinish &&
               (bizInfo.ViewsListInfo.ViewId == "CSCL0206" || bizInfo.ViewsListInfo.ViewId == "CSCL0105"))
            {
                // Confirmation used for the new-issue return case. It differs from the default
                // dialog only in the message IDs it uses.
                result = await Dialog.ShowConfirm(
                        title: BusinessManager.GetMessage("MWCL000000138"),
                        message: BusinessManager.GetMessage("MWCL000000042"),
                        accept: BusinessManager.GetMessage("MWCL000000140"),
                        cancel: BusinessManager.GetMessage("MWCL000000139")
                    );
            }
            else
            {
                // Default confirmation for every other business or list state.
                result = await Dialog.ShowConfirm(
                    title: BusinessManager.GetMessage("MWCL000000135"),
                    message: BusinessManager.GetMessage("MWCL000000033"),
                    accept: BusinessManager.GetMessage("MWCL000000137"),
                    cancel: BusinessManager.GetMessage("MWCL000000136"));
            }
            // 1) 遷移ダイアログ結果チェック
            // (2) 「OK」選択時
            if (result == true)
            {
                // Calls this class's GoBack override rather than the base one, so the
                // business-kind and previous-screen rules below decide the destination.
                return GoBack(null);
            }

            // (1) 「Cancel」選択時
            return NoNavigation;
        }

        /// <summary>
        /// Vue[共通実装]
        /// Cscl07(Cscl070200：社会実験版ICOCA機能ページ用WebView(クレジットカード登録))WebView画面終了ボタン押下時に呼ばれます。
        /// </summary>
        /// <returns>Cscl070200：社会実験版ICOCA機能ページ用WebView(クレジットカード登録)画面</returns>
        /// <exception cref=""></exception>
        [JavaScriptCalledMethod("finishCommuterPassWebView")]
        public Task<WebViewModelCommandResult> FinishCommuterPassWebView()
        {
            // || 画面遷移履歴 ||
            // (1) ビジネスセッション
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            //    -> 画面遷移履歴へ以下を追加
            bizInfo.ViewIdHistory.Add(ViewModelConst.CSWV0305);

            // || セッションキー ||
            // (1) ビジネスセッション
            // 一覧情報（ICOCA定期券一覧）
            //    -> 遷移項目一覧：一覧種別実行元一覧区分”0:なし”　（初期値にリセット）
            bizInfo.ViewsListInfo.ViewsListCode = ViewsListCode.Normal;
            //    -> 遷移項目一覧：実行元画面ID”null”　（初期値にリセット）
            bizInfo.ViewsListInfo.ViewId = null;
            //    -> 遷移項目一覧：遷移時メッセージ情報”null”　（初期値にリセット）
            bizInfo.ViewsListInfo.ResultMessage = null;

            // || 戻り値 ||
            // （1）遷移先定義：ビジネス種別判断
            INavigationRequest destination;
            // Only REISSUE_CREDIT goes to Cscl031200, and every other business kind goes to
            // Cscl030200. The list info has already been reset to its initial values on both
            // paths.
            if(bizInfo.BusinessKbn == BusinessKbn.REISSUE_CREDIT)
            {
                // 「ビジネス種別」が”クレジットカード情報登録（決済情報確認処理）”の場合、 Cscl031200：通勤用ICOCA定期券利用開始(外部ブラウザ版)画面に遷移する
                destination = NavigateTo<Cscl031200ViewModel>();
            } else
            {
                // 上記以外、 Cscl030200：通学用ICOCA定期券利用開始(外部ブラウザ版)画面に遷移する
                destination = NavigateTo<Cscl030200ViewModel>();
            }

            // The work here is synchronous, so the result is wrapped in an already completed task.
            // The second constructor argument is passed as null.
            return Task.FromResult(new WebViewModelCommandResult(destination, null));
        }


        /// <summary>
        /// JS側からのメソッド呼び出し：クレカ認証用データ取得
        /// </summary>
        /// <param name="jsReqParam">JS側から渡されてくるリクエストパラメータ</param>
        /// <returns>戻り値</returns>
        [JavaScriptCalledMethod("get3DSecureUrl")]
        public async Task<WebViewModelCommandResult> Get3DSecureUrl(Cscl070200JsGet3DSecureUrlCommandParameterEntity jsReqParam)
        {
            // サービスを実行する
            var creditCardRegisterInfo = await _cscl070200Service.Get3DSecureAuthenticationInfoAsync(jsReqParam);
            // 3Dセキュア認証開始要求情報をWebView側に返す
            return new WebViewModelCommandResult(creditCardRegisterInfo.CreditCardRegisterInfo);
        }

        /// <summary>
        /// Vue[共通実装]
        /// Cscl07(Cscl070200：社会実験版ICOCA機能ページ用WebView(クレジットカード登録))WebView画面終了ボタン押下時に呼ばれます。
        /// </summary>
        /// <returns>Cscl010100：未登録時ICOCA画面</returns>
        /// <exception cref=""></exception>
        [JavaScriptCalledMethod("finishRegisterCreditCardWebView")]
        public async Task<WebViewModelCommandResult> FinishRegisterCreditCardWebView()
        {
            // || セッションキー ||　
            // ●必要情報取得
            // (1) ビジネスセッション
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // (2) ユーザ情報
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // クレジットカード情報を確認する
            var sdkResult = await _cscl070200Service.CheckCreditCardInfoAsync();

            // 新規発行以外の場合、クレジットカード情報を登録する
            if (bizInfo.BusinessKbn != BusinessKbn.MobileLANDENIANewIssue && bizInfo.BusinessKbn != BusinessKbn.MerchandiseNewIssue)
            {
                // Registration runs only for business kinds other than the two new-issue kinds,
                // and always after the card check above has completed.
                var result = await _cscl070200Service.RegisterCreditCardInfoAsync();
            }

            // || 画面遷移履歴 ||
            // ●遷移履歴格納
            // (1) ビジネスセッション
            bizInfo.ViewIdHistory.Add(ViewModelConst.CSWV0213);

            // || 戻り値 ||
            // （1）遷移先定義：ビジネス種別判断
            //　①ビジネス種別が新規発行の場合
            if (bizInfo.BusinessKbn == BusinessKbn.MobileLANDENIANewIssue || bizInfo.BusinessKbn == BusinessKbn.MerchandiseNewIssue)
            {
                // 「返却項目：登録したカード種別」, 「カード番号下４桁を遷移先画面に引数で渡して遷移する」
                // 新たに登録したクレジットカードのカード種別を格納する
                bizInfo.NewIssue ??= new BizSessionInfo.NewIssueInnerClass();
                // Treats the first card in the check result as the newly registered one.
                // Enumerable.First throws InvalidOperationException if the list is empty.
                // New-issue kinds then continue to the checks below and, unless a later kind
                // matches, end at Cscl010400.
                bizInfo.NewIssue.CreditCardType = sdkResult.CardList.First().UserInfo.CreditCard.CardType;
                // 新たに登録したクレジットカードのカード番号下４桁を格納する
                bizInfo.NewIssue.CreditCardNum = sdkResult.CardList.First().UserInfo.CreditCard.CardNumber;
            }

            // ②ビジネス種別が”ビジネス種別がRポイント一体型5年券申込案内”:
            if (bizInfo.BusinessKbn == BusinessKbn.UROAfterRegist5YearsApply)
            {
                // || セッションキー ||
                // ●戻り先一覧情報更新　
                // (1) ユーザ情報・一覧情報（ICOCAメニュー）
                // 　①遷移項目一覧：一覧種別実行元一覧”1:一覧”に更新
                userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.AfterProcess;
                // ②遷移時メッセージ情報"一部、注意のメッセージあり"に更新
                userInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000314");
                // ③実行元画面ID”CSWV0213”に更新
                userInfo.LandeniaListInfo.ViewId = ViewModelConst.CSWV0213;

                // || 戻り値 ||
                // （1）遷移先定義:”Cscl010100:ICOCAメニュー画面”
                return new WebViewModelCommandResult(NavigateTo<Cscl010100ViewModel>());
            }

            // ③ビジネス種別が”ビジネス種別が通勤用ICOCA定期券券面印刷”
            if (bizInfo.BusinessKbn == BusinessKbn.CommuterPassIssue)
            {
                // || セッションキー ||
                // ●戻り先一覧情報更新
                // (1) ビジネスセッション
                // ①遷移項目一覧：一覧種別実行元一覧”1:一覧”
                bizInfo.ViewsListInfo.ViewsListCode = ViewsListCode.WebViewFinish;
                // ②実行元画面ID”CSWV0213”に更新
                bizInfo.ViewsListInfo.ViewId = ViewModelConst.CSWV0213;
                // ③遷移時メッセージ情報"一部、注意のメッセージあり"に更新
                bizInfo.ViewsListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000315");

                //// || 戻り値 ||
                //// （1）遷移先定義:”Cscl030100:通勤用ICOCA定期券券面印刷(外部ブラウザ版)画面”
                return new WebViewModelCommandResult(GoBackTo<Cscl030100ViewModel>());
            }

            // ④ビジネス種別が”通学定期券券面印刷”
            if (bizInfo.BusinessKbn == BusinessKbn.CommuterPassReissue || bizInfo.BusinessKbn == BusinessKbn.SfCharge)
            {
                // || セッションキー ||
                // ●戻り先一覧情報更新
                // (1) ビジネスセッション
                // ①遷移項目一覧：一覧種別実行元一覧”1:一覧”
                bizInfo.ViewsListInfo.ViewsListCode = ViewsListCode.WebViewFinish;
                // ②実行元画面ID”CSWV0213”に更新
                bizInfo.ViewsListInfo.ViewId = ViewModelConst.CSWV0213;
                // ③遷移時メッセージ情報"一部、注意のメッセージあり"に更新
                bizInfo.ViewsListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000314");

                //// || 戻り値 ||
                //// （1）遷移先定義:”Cscl040100:通学用ICOCA定期券券面印刷(外部ブラウザ版)画面”
                return new WebViewModelCommandResult(GoBackTo<Cscl040100ViewModel>());
            }

            // ⑤上記の場合：　
            // （1）遷移先定義:”Cscl010400：登録特典説明画面”　
            return new WebViewModelCommandResult(NavigateTo<Cscl010400ViewModel>(false));
        }


        /// <summary>
        /// Vue[共通実装]
        /// Socl:(Cscl070200:WebView画面)にて外部ブラウザ利用規約WebView画面終了ボタン押下時に呼ばれます。
        /// </summary>
        /// <returns>Cscl070200：社会実験版ICOCA機能ページ用WebView(クレジットカード登録)画面</returns>
        /// <exception cref=""></exception>
        [JavaScriptCalledMethod("finishRegisterUserWebView")]
        public Task<WebViewModelCommandResult> FinishRegisterUserWebView(Cscl070200JsFinishRegisterUserCommandParameterEntity jsReqParam)
        {
            // || セッションキー|| 
            // (2) アプリセッション
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            // (5) ビジネスセッションセッションキー　
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // (6) SDK戻り情報　
            var startupInfo = BusinessManager.Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.StartupResult>();

            // || 画面遷移履歴 ||
            // (5) ビジネスセッションセッションキー　
            bizInfo.ViewIdHistory.Add(ViewModelConst.CSWV0211);

            // ●　セッションキー格納
            appInfo.AuthCode = jsReqParam.AuthCode;
            // These sign-in values from the page are copied into the app session before the
            // screen-ID branch, so both destinations can read them.
            appInfo.State = jsReqParam.State;
            // The one-time password is taken straight from the script parameter, like the other
            // fields.
            appInfo.OnetimePassword = jsReqParam.OnetimePassword;
            // The nonce is stored in the app session alongside the state value from the same
            // request.
            appInfo.Nonce = jsReqParam.Nonce;
            // The code verifier is stored with the auth code so that the destination screen has
            // both.
            appInfo.CodeVerifier = jsReqParam.CodeVerifier;

            // （返却値チェック）返却されるScreenIDチェック
            if (startupInfo.StartupInfo.ScreenID == ScreenIDs.UPGRADE)
            {
                // An UPGRADE screen ID from the startup result held in the business session
                // overwrites the business kind with the upgrade kind and leads to Cscl020600.
                bizInfo.BusinessKbn = BusinessKbn.MobileLandeniaUpgrade;
                // ●　戻り値　
                // (1)遷移先定義: Cscl020600:区間パス(外部ブラウザ版)画面
                return Task.FromResult(new WebViewModelCommandResult(NavigateTo<Cscl020600ViewModel>()));
            }
            else
            {
                // Any other screen ID, including none set, switches the business kind to inquiry
                // and leads to Cscl010300.
                bizInfo.BusinessKbn = BusinessKbn.MobileLandeniaInquiry;
                // ●　戻り値　
                // (1)遷移先定義: Cscl010300：メンバーオンデマンド認証状態画面
                return Task.FromResult(new WebViewModelCommandResult(NavigateTo<Cscl010300ViewModel>()));
            }
        }

        /// <summary>
        /// Vue[共通実装]
        /// Socl:(Cscl070200)にて、「同意しない」を選択した時に呼ばれます。
        /// </summary>
        /// <returns>共通機能ページのリスタート起動スタート画面</returns>
        /// <exception cref=""></exception>
        [JavaScriptCalledMethod("notAgreeMembershipAgreement")]
        public Task<WebViewModelCommandResult> NotAgreeMembershipAgreement()
        {
            // Returns the restart request with no post-action, so the app restarts instead of
            // navigating within this flow.
            return Task.FromResult(new WebViewModelCommandResult(RestartLandeniaApplication(null)));
        }

        /// <summary>
        /// Vue[共通実装]
        /// Cscl07(Cscl070200：社会実験版ICOCA機能ページ用WebView(クレジットカード登録))リクエスト情報送受信用URLクリック時に呼ばれます。
        /// </summary>
        /// <returns>Cscl070200：社会実験版ICOCA機能ページ用WebView(クレジットカード登録)画面</returns>
        /// <exception cref=""></exception>
        [JavaScriptCalledMethod("openRequestInfomation")]
        public async Task<WebViewModelCommandResult> OpenRequestInfomation()
        {

            // --デバイス判断：
            // (2) アプリセッション
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            // ||遷移先URL||
            string requestInformationUrl;

            // ●OS種別　（Android）
            if (appInfo.TerminalInfo.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
            {
                // ●　遷移:  リクエスト情報送受信用URL
                requestInformationUrl = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0702RequestInfomationLinkForAndroid;
            }
            else
            // ●OS種別　（IOS）
            {
                // Any terminal OS value other than the Android constant takes the iOS link, not
                // only an iOS value.
                requestInformationUrl = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0702RequestInfomationLinkForIos;
            }

            // Opening the link is awaited, and the empty result that follows keeps the web view on
            // this screen.
            await _platformUtility.OpenBrowser(requestInformationUrl, BrowserMode.Normal);

            // || 戻り値 ||
            // (1)遷移先定義：なし
            return new WebViewModelCommandResult();
        }


        /// <summary>
        /// Vue[共通実装]
        /// Cscl07(Cscl070200：社会実験版ICOCA機能ページ用WebView(クレジットカード登録))WebView画面終了ボタン押下時に呼ばれます。
        /// アプリバージョンアップリンク処理
        /// </summary>
        /// <returns>Cscl070200：社会実験版ICOCA機能ページ用WebView(クレジットカード登録)画面</returns>
        /// <exception cref=""></exception>
        [JavaScriptCalledMethod("updateApp")]
        public async Task<WebViewModelCommandResult> UpdateApp()
        {
            // ●必要情報取得
            // (2) アプリセッション
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            // Android opens the store page by this app's package name; every other OS uses the
            // store app ID from the app master data.
            await _appStore.Open(appInfo.TerminalInfo.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid ? _platformUtility.PackageName : BusinessManager.AppMasterInfo.StoreAppId);

            // || 戻り値 ||
            // (1)遷移先定義： なし
            return new WebViewModelCommandResult();
        }

        /// <summary>
        /// WebView画面でのシステムバック処理(戻る操作)
        /// </summary>
        ///
        /// <param name="postAction">
        /// 遷移先での前画面遷移後の処理
        /// </param>
        ///
        /// <exception cref="LandeniaException">
        /// LandeniaException
        /// </exception>
        protected override INavigationRequest GoBack(Func<bool, Task>? postAction = null)
        {
            // 遷移項目一覧情報リセット、Cscl010100ViewModelへ遷移
            void itemTransfer04()
            {
                // The local function fetches the user session again itself instead of using the
                // variable declared after it.
                var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
                // Resets the menu list code to Normal so the menu screen shows no post-process
                // state.
                userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.Normal;
                // Clears any message that an earlier flow left for the menu screen.
                userInfo.LandeniaListInfo.ResultMessage = null;
                // Records CSCL0702 as the origin so the menu can tell where the user came from.
                userInfo.LandeniaListInfo.ViewId = ViewModelConst.CSCL0702;
            }
            // ●バック押下　
            // ●必要情報取得
            // （1）ユーザ情報
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            // （2）ビジネスセッション
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Same condition as the back-button dialog choice. The business list info is first
            // returned to its initial values (Normal, null, null), then the user menu list info is
            // reset.
            if ((bizInfo.BusinessKbn == BusinessKbn.MobileLANDENIANewIssue
                 || bizInfo.BusinessKbn == BusinessKbn.MerchandiseNewIssue) &&
                bizInfo.ViewsListInfo.ViewsListCode == ViewsListCode.WebViewFinish &&
               (bizInfo.ViewsListInfo.ViewId == "CSCL0206" || bizInfo.ViewsListInfo.ViewId == "CSCL0105"))
            {
                // 遷移項目一覧：一覧種別実行元一覧区分”0:なし”
                bizInfo.ViewsListInfo.ViewsListCode = ViewsListCode.Normal;
                // 遷移項目一覧：実行元画面ID”null”
                bizInfo.ViewsListInfo.ViewId = null;
                // 遷移項目一覧：遷移時メッセージ情報”null”
                bizInfo.ViewsListInfo.ResultMessage = null;
                // Must run before the navigation below so the menu screen reads the reset user
                // list info.
                itemTransfer04();
                // Navigates forward to the menu with true, not a back navigation.
                return NavigateTo<Cscl010100ViewModel>(true);
            }
            // ビジネス種別が”クレジットカード情報登録（決済情報確認処理）”の場合
            if (bizInfo.BusinessKbn == BusinessKbn.REISSUE_CREDIT)
            {
                // REISSUE_CREDIT always returns to Cscl030100, whatever the navigator history
                // holds.
                return GoBackTo<Cscl030100ViewModel>();
            }
            // ・ビジネス制御情報遷移前情報無し、かつ、ランディング実績無しの場合、共通機能ページのリスタート起動にする
            // ・ビジネス制御情報遷移前情報無し、かつ、ランディング実績有りの場合、ICOCAメニューに戻る
            if (_viewNavigator.PreviousViewModelType is null)
            {
                // With no previous screen recorded, the sign-in flag decides the result: signed in
                // returns to the menu with reset list info, and otherwise the app restarts.
                if (userInfo.SignInCompleteFlag)
                {
                    // Resets the user menu list info before navigating, so the menu does not show
                    // an earlier flow's state.
                    itemTransfer04();
                    // Forward navigation to the menu with true, used because there is no previous
                    // screen to go back to.
                    return NavigateTo<Cscl010100ViewModel>(true);
                }
                // Reached only when no previous screen is recorded and the user has not completed
                // sign-in.
                return RestartLandeniaApplication();
            }

            // 元画面が、Cscl000100ViewModelの場合、共通機能ページのリスタート起動にする
            if (nameof(Cscl000100ViewModel).Contains(_viewNavigator.PreviousViewModelType.Name))
            {
                // The test is true when the previous type's name is a substring of the string
                // "Cscl000100ViewModel", for example an exact match.
                return RestartLandeniaApplication();
            }

            // Same substring test against "Cscl010100ViewModel". Here the list info is only reset,
            // and normal back navigation still follows.
            if(nameof(Cscl010100ViewModel).Contains(_viewNavigator.PreviousViewModelType.Name))
            {
                // Resets the user menu list info before returning to the menu, so it reads Normal
                // and CSCL0702.
                itemTransfer04();
            }

            // All remaining cases use the base back navigation and pass the caller's post-action
            // through.
            return base.GoBack(postAction);
        }

        /// <summary>
        /// Vue[共通実装]
        /// Cscl07(Cscl070200：社会実験版ICOCA機能ページ用WebView(クレジットカード登録))WebView画面終了ボタン押下時に呼ばれます。
        /// </summary>
        /// <returns>Socl03：ブラウザ連携画面（連携操作、外部ブラウザ）</returns>
        /// <exception cref=""></exception>
        [JavaScriptCalledMethod("finishPointChargeApplyWebView")]
        public Task<WebViewModelCommandResult> FinishPointChargeApplyWebView()
        {
            // アイテム受け渡し
            ItemTransferToBizSessionInfo();

            // The list info is written first, then base.GoBack is called directly, so none of this
            // class's GoBack branches apply.
            return Task.FromResult(new WebViewModelCommandResult(base.GoBack()));
        }

        /// <summary>
        /// Vue[共通実装]
        /// Socl:(Cscl070200:WebView画面)にて外部ブラウザ起動時に呼ばれます。
        /// </summary>
        /// <returns>Cscl070200：社会実験版ICOCA機能ページ用WebView(クレジットカード登録)画面</returns>
        /// <exception cref=""></exception>
        [JavaScriptCalledMethod("externalBrowserStartUp")]
        public async Task<WebViewModelCommandResult> ExternalBrowserStartUp(Cscl070200JsExternalBrowserStartUpCommandParameterEntity jsReqParam)
        {
            // The URL comes from the script parameter and is used exactly as received.
            var webUrl = jsReqParam.Url;

            // Opens in the normal browser mode, and the empty result returned afterwards leaves
            // the web view where it is.
            await _platformUtility.OpenBrowser(webUrl, BrowserMode.Normal);

            // || 戻り値 ||
            // (1)遷移先定義：なし
            return new WebViewModelCommandResult();
        }

        /// <summary>
        /// アイテムをBizSessionInfoに受け渡します
        /// </summary>
        private void ItemTransferToBizSessionInfo()
        {
            // ビジネスセッション
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Cscl040200を「画面遷移履歴」に追加
            bizInfo.ViewIdHistory.Add(ViewModelConst.CSWV0402);
            // 遷移項目一覧：一覧種別実行元一覧”1:一覧”に更新
            bizInfo.ViewsListInfo.ViewsListCode = ViewsListCode.WebViewFinish;
            // 遷移項目一覧：実行元画面ID”CSWV0402”
            bizInfo.ViewsListInfo.ViewId = ViewModelConst.CSWV0402;
            // 遷移時メッセージ情報"一部、注意のメッセージあり"に更新
            bizInfo.ViewsListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000338");
        }

        #endregion Viewイベント処理
    }
}
