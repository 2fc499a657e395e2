/*
 * Completes membership registration while the screen initializes, then shows a result screen whose
 * text depends on the flow, the OS and biometric status. Initialization branches on the session
 * BusinessKbn. The upgrade kind loads the card list, reads local IC info, registers a linked user,
 * then requests a token and membership. Any other kind signs up and issues a card, stores a
 * pre-charge amount for Charged tickets, requests membership, and forwards two ticket types to
 * Cscl030100ViewModel. A failure not classed as re-executable clears all tokens before being
 * rethrown; the OK command prepares list info and goes to Cscl010100ViewModel.
 */
using System.Windows.Input;
using LANDENIA.UICommon.Navigation;
using TorvaRia.MitSdk;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Common.Utility;
using LANDENIA.Common.Session;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.Models.Cscl02;
using LANDENIA.ViewModels.Cscl03;
using LANDENIA.UICommon.Biometric;
using static LANDENIA.Models.DataModel.DataClass.BizSessionInfo;

namespace LANDENIA.ViewModels.Cscl02
{
    /// <summary>
    /// モバイルICOCA会員登録完了画面のViewModelクラス
    /// <br/>画面ID:Cscl020600
    /// <br/>画面名:モバイルICOCA会員登録完了
    /// </summary>
    [ScreenInfo("Cscl020600", "モバイルICOCA会員登録完了")]
    public class Cscl020600ViewModel : BaseViewModel
    {

        #region "メンバ変数"
        /// <summary>画面専用モデル</summary>
        private Cscl020600Entity _entity;

        /// <summary>モバイルICOCA会員登録完了画面Service</summary>
        private readonly Cscl020600Service _cscl020600Service;

        /// <summary>
        /// Opens the two help links in an external browser.
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        /// <summary>
        /// Queried once per forward arrival for biometric status; nothing else in this class uses
        /// it.
        /// </summary>
        private readonly IFwBiometricManager _biometricManager;

        #endregion

        #region "プロパティ"
        /// <summary>ビューモデルの制御の役割を担うクラス</summary>
        public Cscl020600Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }
        #endregion

        #region "イベント用コマンド"

        /// <summary>
        /// 【全部WALLETのリンククリック】
        /// </summary>
        public ICommand CmdWalletLinkClick { get; }

        /// <summary>
        /// 一部WALLETのリンククリック
        /// </summary>
        public ICommand CmdWalletOkLinkClick { get; }

        /// <summary>
        /// 【OKボタンクリック】
        /// </summary>
        public ICommand CmdOkBtnClick { get; }

        #endregion

        #region "メソッド"

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Cscl020600ViewModel(Cscl020600Service cscl020600Service, IPlatformUtility platformUtility, IFwBiometricManager biometricManager)
        {
            // ビューモデルの制御の役割を担うクラス初期化
            this._entity = new Cscl020600Entity();
            // The Entity is created before the commands, and the platform and biometric services
            // are assigned after them; all are set before construction ends, when commands first
            // become usable.
            this._cscl020600Service = cscl020600Service;

            this.CmdWalletLinkClick = CreateCommand(
                    nameof(ExecCmdWalletLinkClick),
                    ExecCmdWalletLinkClick);

            this.CmdWalletOkLinkClick = CreateCommand(
                    nameof(ExecCmdWalletOkLinkClick),
                    ExecCmdWalletOkLinkClick);

            this.CmdOkBtnClick = CreateCommand(
                    nameof(ExecCmdOkBtnClick),
                    ExecCmdOkBtnClick);
            this._platformUtility = platformUtility;

            this._biometricManager = biometricManager;
        }
        /// <summary>
        /// 画面表示前処理
        /// </summary>
        /// <returns>イベント処理結果</returns>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // Everything below sits inside one try, so the token clean-up in the catch covers
            // every service call in both flows.
            try
            {
                // 入力チェック
                BusinessManager.ValidateDataClass("Cscl0206", BusinessManager.EventFrontNavigate);


                //[BizSessionInfo.BusinessKbn]が13（モバイルICOCA発行済み会員登録）の時、以下処理を行う
                var bizSession = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

                // The upgrade flow ends with its own return. It never reaches the sign-up path
                // below and never forwards to another screen.
                if (bizSession.BusinessKbn == BusinessKbn.MobileLandeniaUpgrade)//[13（モバイルICOCA発行済み会員登録）]
                {
                    //カードリスト取得
                    await _cscl020600Service.GetCardListAsync();

                    // The card list is read back from the business session right after
                    // GetCardListAsync, so that call has to come first; its CardList feeds the
                    // local IC read.
                    var apiInfo = this.BusinessManager.Session.Get<IBusinessSessionStore, CardListResult>();

                    //[W018]端末内ローカルIC情報取得しセッション情報に格納する
                    await this.BusinessManager.ReadDeviceLocalICCardInfoAsync(apiInfo.CardList);
                    BusinessManager.UpdateAvailableIcCardInfo();

                    //[W002-01]既存利用者をリンク会員としてデバイス登録要求[IF003-01]
                    await this._cscl020600Service.RegisterTemporaryUserInfoAsLinkedUserAsync();


                    // Token issuance and the membership request each get their own
                    // ReExecutionControl wrapper, with token issuance first. The linked-user
                    // registration above is called directly.
                    await this.ReExecutionControl(
                      async () =>
                      {
                          await this._cscl020600Service.MobileLandeniaTokenIssuanceRequestAsync();
                      });

                    await this.ReExecutionControl(
                    async () =>
                    {
                        await this._cscl020600Service.MobileLandeniaMembershipRequest();
                    });
                    //[モバイルICOCA会員登録完了処理]を呼び出す
                    //【ユーザー管理領域】の格納項目に以下データを格納する。
                    this.ItemTransferToUserInformation1();

                    // Member number storage above takes the upgrade branch here, reading
                    // UpgradeUserAsLinkedUserResult. Succeed leaves this screen to show the
                    // upgrade layout.
                    return NavigationInitilizeResult.Succeed;
                }

                //会員登録・IC発行要求
                await this._cscl020600Service.SignUpAndIssueICCardAsync();

                // チャージ発行の場合
                if (bizSession.NewIssue.TicketType == TicketType.Charged)
                {
                    //W002-01「会員登録時プリチャージAPI」設定項目をﾕｰｻﾞ管理領域に設定
                    ItemTransferToUserInformation2();
                }

                // モバイルICOCA会員登録要求
                await this.ReExecutionControl(
                     async () =>
                     {
                         // In this flow only the membership request is wrapped; the sign-up call
                         // is made directly.
                         await this._cscl020600Service.MobileLandeniaMembershipRequest();
                     });

                //【会員登録完了処理】を呼び出す
                //【ユーザー管理領域】の格納項目に以下データを格納する。
                ItemTransferToUserInformation1();
                // 新規発行IC券種 の判定
                if (bizSession.NewIssue.TicketType == TicketType.UnregisterdRegisterd)
                {
                    // UnregisterdRegisterd tickets save list info with message MICL000000172. A
                    // Forward result then carries navigation to Cscl030100ViewModel in place of
                    // Succeed.
                    ItemTransferToUserInformation3();
                    return NavigationInitilizeResult.Forward(
                        NavigateTo(typeof(Cscl030100ViewModel), true));
                }
                // 未チャージ発行の場合
                if (bizSession.NewIssue.TicketType == TicketType.Uncharged)
                {
                    // Uncharged tickets get the same list-info shape with a different message ID
                    // and the same forward target.
                    ItemTransferToUserInformation5();
                    return NavigationInitilizeResult.Forward(
                        NavigateTo(typeof(Cscl030100ViewModel), true));
                }
                // Reached by Charged tickets and by any ticket type not tested above; these stay
                // on this screen.
                return NavigationInitilizeResult.Succeed;
            }
            catch (Exception ex)
            {
                //【エラー例外の種類】が再実行可能例外でない時、トークンを全てクリアする
                if (!BusinessManager.GetHandlingTypeAndMessageId(ex).Item1.Equals(typeof(ReExecutableException)))
                {
                    // Tokens are cleared for every failure whose handling type is not
                    // ReExecutableException. A re-executable failure keeps them.
                    await BusinessManager.ClearAllToken();
                }

                // A bare throw rethrows the same exception with its original stack trace, after
                // the optional clean-up.
                throw;
            }
        }

        /// <summary>
        /// 画面表示後処理
        /// </summary>
        /// <returns>遷移先画面情報</returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            //当画面のViewを履歴情報へ設定
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0206");

            // TerminalOs, BiometricAvailable and BusinessKbn are filled first, because
            // UpdateViewToView branches on all three. The back button is then hidden on this
            // screen.
            ItemTransferToSession();
            IsShowBackButton = false;
            UpdateViewToView();
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 【パス】iOSのリンクボタンクリック
        /// </summary>
        /// <returns>画面遷移情報</returns>
        private async Task<INavigationRequest> ExecCmdWalletLinkClick()
        {
            // URL取得
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0206PriorityHelpLinkForWallet;
            // ブラウザ起動
            await _platformUtility.OpenBrowser(url, BrowserMode.External);
            return NoNavigation;
        }

        /// <summary>
        /// 【パス】Androidのリンクボタンクリック
        /// </summary>
        /// <returns>画面遷移情報</returns>
        private async Task<INavigationRequest> ExecCmdWalletOkLinkClick()
        {
            // URL取得
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0206PriorityHelpLinkForOsaifu;
            // ブラウザ起動
            await _platformUtility.OpenBrowser(url, BrowserMode.External);
            return NoNavigation;
        }

        #region ハードウェアの戻るボタン対応
        /// <summary>
        /// 【戻るボタン処理】
        /// </summary>
        /// <returns>画面遷移情報</returns>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 戻り時の画面表示後処理
        /// </summary>
        /// <returns>画面遷移情報</returns>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            //当画面のViewを履歴情報へ設定
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0206");

            // A back arrival only adds to history; the Entity keeps the values set on forward
            // arrival.
            return Task.FromResult(NoNavigation);
        }
        #endregion

        /// <summary>
        /// 【OKボタンクリック】
        /// </summary>
        /// <returns>画面遷移情報</returns>
        private INavigationRequest ExecCmdOkBtnClick()
        {
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // The list info is rewritten on each press: normal code, this view ID and a cleared
            // result message.
            userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.Cscl0201Normal;
            userInfo.LandeniaListInfo.ViewId = "CSCL0206";
            userInfo.LandeniaListInfo.ResultMessage = null;
            var tmpExtensionInfo = new UserInfo.ExtensionInfoInnerClass();
            // The upgrade kind gets ICRegister; every other kind gets the MembershopTopics code.
            if (bizInfo.BusinessKbn == BusinessKbn.MobileLandeniaUpgrade)
            {
                tmpExtensionInfo.ICCardListAcquisitionCode = ICCardListAcquisitionCode.ICRegister;
            }
            else
            {
                tmpExtensionInfo.ICCardListAcquisitionCode = ICCardListAcquisitionCode.MembershopTopics;
            }

            userInfo.LandeniaListInfo.ExtensionInfo = tmpExtensionInfo;

            // The extension info is attached before the request is returned, so it is in the
            // session when Cscl010100ViewModel is requested.
            return NavigateTo(typeof(Cscl010100ViewModel), true);
        }

        /// <summary>
        /// Entity初期化
        /// </summary>
        private void ItemTransferToUserInformation1()
        {
            var appMasterInfo = BusinessManager.AppMasterInfo;
            // The biometric setting is reset to false on every call, before the BusinessKbn branch
            // and whatever its outcome.
            appMasterInfo.BiometricSetting = false;
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            //①会員登録サービス【処理名[W001-02]会員登録要求（社員コード）】の会員登録結果
            if (bizInfo.BusinessKbn == BusinessKbn.MobileLandeniaInquiry)
            {
                // The inquiry kind takes GroupUserNumber from SignUpAndIssueICCardResult in the
                // session. A BusinessKbn that is neither inquiry nor upgrade leaves MemberNumber
                // unchanged.
                var registerWalletMembershipResult = BusinessManager.Session.Get<IBusinessSessionStore, SignUpAndIssueICCardResult>();
                //ポケットGW番号に会員登録応答.ユーザー情報.ユーザー番号を格納
                appMasterInfo.MemberNumber = registerWalletMembershipResult.Authentication.Login.GroupUserNumber;
            }
            //リンク会員化（モバイルICOCA認証機能返却済み会員）サービス【処理名[W002-01]既存利用者をリンク会員としてデバイス登録要求】会員登録結果
            else if (bizInfo.BusinessKbn == BusinessKbn.MobileLandeniaUpgrade)
            {
                // The upgrade kind takes the number from UpgradeUserAsLinkedUserResult instead.
                var upgradeUserAsLinkedUserResult = BusinessManager.Session.Get<IBusinessSessionStore, UpgradeUserAsLinkedUserResult>();

                //ポケットGW番号に既存利用者をリンク会員としてデバイス登録要求.認証応答.ユーザー情報.ユーザー番号を格納
                appMasterInfo.MemberNumber = upgradeUserAsLinkedUserResult.Authenticaiton.Login.GroupUserNumber;
            }
        }
        /// <summary>
        /// ユーザー管理領域の格納項目
        /// </summary>
        private void ItemTransferToUserInformation2()
        {
            // Stores the charge amount as its ToString text. This runs only for Charged tickets,
            // before the membership request.
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            //W002-01「会員登録時プリチャージAPI」設定項目をﾕｰｻﾞ管理領域に設定
            BusinessManager.AppMasterInfo.PreChargeAmount = bizInfo.NewIssue.ChargeAmount.ToString();
        }
        /// <summary>
        /// Entity初期化
        /// </summary>
        private void ItemTransferToUserInformation3()
        {
            //支払い一覧/チャージ一覧で自動連携をさせる必要があるので、[モバイルICOCAトップ画面初期化処理]が行われるように該当データを設定する。
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Replaces ViewsListInfo wholesale with the Call code, a message fetched now and this
            // view ID.
            bizInfo.ViewsListInfo = new ViewsListInfoInnerClass()
            {
                ViewsListCode = ViewsListCode.Call,
                ResultMessage = BusinessManager.GetMessage("MICL000000172"),
                ViewId = "CSCL0206"
            };
        }
        /// <summary>
        /// セッション情報からVIewモデルに値をセット
        /// </summary>
        private void ItemTransferToSession()
        {
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            Entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;
            BiometricStatus result = _biometricManager.CheckBiometericStatus();
            // Lockout still counts as available, so the biometric guidance appears when biometrics
            // exist but are locked. Every other status leaves it hidden.
            Entity.BiometricAvailable = result == BiometricStatus.Available || result ==
                BiometricStatus.BiometryLockout;
            // UpdateViewToView reads this copy rather than the session.
            Entity.BusinessKbn = bizInfo.BusinessKbn;
        }

        /// <summary>
        /// Entity初期化
        /// </summary>
        private void ItemTransferToUserInformation5()
        {
            //支払い一覧/チャージ一覧で自動連携をさせる必要があるので、[モバイルICOCAトップ画面初期化処理]が行われるように該当データを設定する。
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Same shape as ItemTransferToUserInformation3; only the message ID differs.
            bizInfo.ViewsListInfo = new ViewsListInfoInnerClass()
            {
                ViewsListCode = ViewsListCode.Call,
                ResultMessage = BusinessManager.GetMessage("MICL000000301"),
                ViewId = "CSCL0206"
            };
        }

        /// <summary>
        /// 表示情報取得
        /// </summary>
        private void UpdateViewToView()
        {
            // Visibility flags are only ever set to true here, never back to false. Non-upgrade
            // kinds show guidance 1 plus OS-specific text; the upgrade kind shows only guidance 2
            // and neither help link.
            if (Entity.BusinessKbn != BusinessKbn.MobileLandeniaUpgrade)
            {
                //【画面共有】[SCCMN00001604][Cscl0202][MICL000000006]/Guidance1TextVisbleにバインド
                this.Entity.Guidance1TextVisble = true;

                //【画面共有】[SCCMN00001604][Cscl0202][MICL000000006]/Guidance1Textにバインド
                this.Entity.Guidance1Text = this.BusinessManager.GetMessage("MICL000000006");

                // iOS gets guidance 3 and the wallet help link, Android gets guidance 4 and the
                // other link. An OS matching neither constant gets only guidance 1.
                if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
                {
                    //【画面共有】[SCCMN00001606][Cscl0202][MICL000000008]/Guidance3TextVisbleにバインド
                    this.Entity.Guidance3TextVisble = true;

                    //【画面共有】[SCCMN00001606][Cscl0202][MICL000000008]/Guidance3Textにバインド
                    this.Entity.Guidance3Text = this.BusinessManager.GetMessage("MICL000000008");

                    //【画面共有】[SCCMN00001607][Cscl0202][MICL000000008]/HelpLinkForWalletVisbleにバインド
                    this.Entity.HelpLinkForWalletVisble = true;
                }

                if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
                {
                    //【画面共有】[SCCMN00001608][Cscl0202]/Guidance4TextVisbleにバインド
                    this.Entity.Guidance4TextVisble = true;

                    //【画面共有】[SCCMN00001608][Cscl0202][MICL000000009]/Guidance4Textにバインド
                    this.Entity.Guidance4Text = this.BusinessManager.GetMessage("MICL000000009");

                    //【画面共有】[SCCMN00001608][Cscl0202]/HelpLinkForOsaifuVisableにバインド
                    this.Entity.HelpLinkForOsaifuVisable = true;
                }
            }
            else
            {
                //【画面共有】[SCCMN00001605][Cscl0202]/Guidance2TextVisbleにバインド
                this.Entity.Guidance2TextVisble = true;

                //【画面共有】[SCCMN00001604][Cscl0202][MICL000000007]/Guidance2Textにバインド
                this.Entity.Guidance2Text = this.BusinessManager.GetMessage("MICL000000007");
            }

            // Biometric guidance does not depend on flow or OS. For example, an Android upgrade
            // user with lockout status sees guidance 2 and guidance 5.
            if (Entity.BiometricAvailable)
            {
                //【画面共有】[SCCMN00001608][Cscl0202][MICL000000277]/Guidance5TextVisbleにバインド
                this.Entity.Guidance5TextVisble = true;

                //【画面共有】[SCCMN00001608][Cscl0202][MICL000000277]/Guidance5Textにバインド
                this.Entity.Guidance5Text = this.BusinessManager.GetMessage("MICL000000277");
            }
        }

        #endregion
    }
}
