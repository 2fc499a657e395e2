/*
 * Drives the card information input screen, where the user names the card, picks one of three
 * issuance options and picks one of three credit card options. On forward arrival it resets the
 * entity from session data and builds a masked list of registered credit cards when BusinessKbn is
 * LANDENIAReIssue; on backward arrival it restores only the card name from the session. Each
 * selection command clears the competing choices, recalculates separator lines through
 * LineController, and then re-derives every visibility flag and the Next button state through
 * UpdateViewToView. The Next command validates the input, writes it into BizSessionInfo, calls the
 * service and picks the next screen. Entity is the state bound to the UI, and BizSessionInfo in
 * the business session carries values to other screens.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl01
{
    /// <summary>
    /// ICOCA情報入力画面のViewModel
    /// </summary>
    [ScreenInfo("Cscl010300", "ICOCA情報入力")]
    public class Cscl010300ViewModel : BaseViewModel
    {
        #region メンバ変数
        /// <summary>
        /// ICOCA情報入力画面データモデルのメンバ変数
        /// </summary>
        private Cscl010300Entity _entity;

        /// <summary>
        /// プラットフォーム共通処理管理クラス
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        /// <summary>
        /// ICOCA情報入力画面Serviceクラス
        /// </summary>
        private readonly Cscl010300Service _cscl010300Service;
        #endregion

        #region プロパティ
        /// <summary>
        /// UIバインドデータプロパティ
        /// </summary>
        public Cscl010300Entity Entity
        {
            // Assignments go through the base class's SetProperty. Inside this class, _entity is
            // only assigned once, in the constructor, and every other method changes members of
            // that same instance.
            set { SetProperty(ref _entity, value); }
            get { return _entity; }
        }
        #endregion

        #region ICommand
        /// <summary>
        /// 戻るボタンのICommand。
        /// </summary>
        public ICommand CmdCancelButtonClicked { get; }

        /// <summary>
        /// 「次へ」ボタンのICommand。
        /// </summary>
        public ICommand CmdNextButtonClickedAsync { get; }

        /// <summary>
        /// クレジットカードの設定のICommand。
        /// </summary>
        public ICommand CmdCreditCardSettingCharge { get; }

        /// <summary>
        /// クレジットカードAndroidリンクのボタンのICommand。
        /// </summary>
        public ICommand CmdCreditCardLinkForAndroidButtonClicked { get; }

        /// <summary>
        /// クレジットカードiOSリンクのボタンのICommand。
        /// </summary>
        public ICommand CmdCreditcardGuideLinkForIosClicked { get; }

        /// <summary>
        /// 発行方法の設定のICommand。
        /// </summary>
        public ICommand CmdIssuingMethodSettingCharge { get; }

        /// <summary>
        /// 名称ガイドAndroidリンクのボタンのICommand。
        /// </summary>
        public ICommand CmdNameGuideLinkButtonClickedAndroid { get; }

        /// <summary>
        /// 名称ガイドiOSリンクのボタンのICommand。
        /// </summary>
        public ICommand CmdNameGuideLinkButtonClickediOS { get; }

        /// <summary>
        /// カード画像取込みのボタンのICommand。
        /// </summary>
        public ICommand CmdCardCaptureLinkButtonClicked { get; }

        /// <summary>
        /// WESTカード情報リンクのボタンのICommand。
        /// </summary>
        public ICommand CmdWESTCardLinkButtonClicked { get; }

        /// <summary>
        /// （オートチャージ・区間定期鉄道）のICommand
        /// </summary>
        public ICommand CmdItemTransferAppSessionToView2 { get; }

        /// <summary>
        /// （オートチャージ）のICommand
        /// </summary>
        public ICommand CmdItemTransferAppSessionToView3 { get; }

        /// <summary>
        /// （後日紐付け）のICommand
        /// </summary>
        public ICommand CmdItemTransferAppSessionToView4 { get; }

        /// <summary>
        /// （既に利用する）のICommand
        /// </summary>
        public ICommand CmdItemTransferAppSessionToView5 { get; }

        /// <summary>
        /// （新しいクレジットカードで登録する）のICommand
        /// </summary>
        public ICommand CmdItemTransferAppSessionToView6 { get; }

        /// <summary>
        ///（後日登録する）のICommand
        /// </summary>
        public ICommand CmdItemTransferAppSessionToView7 { get; }
        #endregion

        /// <summary>
        /// 本クラスのコンストラクタ。（生成時には必要となるオブジェクトを外部から注入する。ViewModelでDIが使える）
        /// ICOCA情報入力画面のViewModelのコンストラクタ。
        /// </summary>
        public Cscl010300ViewModel(
            IPlatformUtility platformUtility,
            Cscl010300Service cscl010300Service)
        {
            // _platformUtility is used only to open external guide links with OpenBrowser in
            // BrowserMode.Normal. The six selection commands (ToView2 to ToView7) are created with
            // IFwDialog.IndicatorVisual.Invisible, while the button commands use CreateCommand's
            // default.
            _platformUtility = platformUtility;
            // The service performs the registration work for Next, Back and forward
            // initialisation. _entity is created at the end of the constructor, so Entity is
            // non-null before any navigation callback reads it.
            _cscl010300Service = cscl010300Service;

            // 戻るボタンのコマンド初期化
            CmdCancelButtonClicked = CreateCommand(nameof(CmdCancelButtonClicked), ExecCmdCancelButtonClickedAsync);

            // 「次へ」ボタンのコマンド初期化
            CmdNextButtonClickedAsync = CreateCommand(nameof(CmdNextButtonClickedAsync), ExecCmdNextButtonClickedAsync);

            // クレジットカードの設定のコマンド初期化
            CmdCreditCardSettingCharge = CreateCommand(nameof(CmdCreditCardSettingCharge), ExecCmdCreditCardSettingCharge);

            // クレジットカードAndroidリンクのボタンのコマンド初期化
            CmdCreditCardLinkForAndroidButtonClicked = CreateCommand(nameof(CmdCreditCardLinkForAndroidButtonClicked), ExecCmdCreditCardLinkForAndroidButtonClicked);

            // クレジットカードIosリンクのボタンのコマンド初期化
            CmdCreditcardGuideLinkForIosClicked = CreateCommand(nameof(CmdCreditcardGuideLinkForIosClicked), ExecCmdCreditcardGuideLinkForIosClicked);

            // 発行方法の設定のコマンド初期化
            CmdIssuingMethodSettingCharge = CreateCommand(nameof(CmdIssuingMethodSettingCharge), ExecCmdIssuingMethodSettingCharge);

            // 名称ガイドAndroidリンクのボタンのコマンド初期化
            CmdNameGuideLinkButtonClickedAndroid = CreateCommand(nameof(CmdNameGuideLinkButtonClickedAndroid), ExecCmdNameGuideLinkButtonClickedAndroid);

            // 名称ガイドiOSリンクのボタンのコマンド初期化
            CmdNameGuideLinkButtonClickediOS = CreateCommand(nameof(CmdNameGuideLinkButtonClickediOS), ExecCmdNameGuideLinkButtonClickediOS);

            // カード画像取込みのボタンのコマンド初期化
            CmdCardCaptureLinkButtonClicked = CreateCommand(nameof(CmdCardCaptureLinkButtonClicked), ExecCmdCardCaptureLinkButtonClicked);


            // WESTカード情報リンクのボタンのコマンド初期化
            CmdWESTCardLinkButtonClicked = CreateCommand(nameof(CmdWESTCardLinkButtonClicked), ExecCmdWESTCardLinkButtonClicked);

            //（オートチャージ・区間定期鉄道）のコマンド初期化
            CmdItemTransferAppSessionToView2 = CreateCommand(nameof(CmdItemTransferAppSessionToView2), ItemTransferAppSessionToView2, IFwDialog.IndicatorVisual.Invisible);

            //（オートチャージ）のコマンド初期化
            CmdItemTransferAppSessionToView3 = CreateCommand(nameof(CmdItemTransferAppSessionToView3), ItemTransferAppSessionToView3, IFwDialog.IndicatorVisual.Invisible);

            //（後日紐付け）のコマンド初期化
            CmdItemTransferAppSessionToView4 = CreateCommand(nameof(CmdItemTransferAppSessionToView4), ItemTransferAppSessionToView4, IFwDialog.IndicatorVisual.Invisible);

            //（既に利用する）のコマンド初期化
            CmdItemTransferAppSessionToView5 = CreateCommand(nameof(CmdItemTransferAppSessionToView5), ItemTransferAppSessionToView5, IFwDialog.IndicatorVisual.Invisible);

            //（新しいクレジットカードで登録する）のコマンド初期化
            CmdItemTransferAppSessionToView6 = CreateCommand(nameof(CmdItemTransferAppSessionToView6), ItemTransferAppSessionToView6, IFwDialog.IndicatorVisual.Invisible);

            // （後日登録する）のコマンド初期化
            CmdItemTransferAppSessionToView7 = CreateCommand(nameof(CmdItemTransferAppSessionToView7), ItemTransferAppSessionToView7, IFwDialog.IndicatorVisual.Invisible);

            // オブジェクトを生成
            _entity = new Cscl010300Entity();
        }

        /// <summary>
        /// ナビゲーション完成後の表示処理(進行方向用)。
        /// </summary>
        /// <returns>次画面遷移要求</returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            //遷移履歴に画面IDを登録
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0103");

            //値の転送
            ItemTransferToView();

            //》》ICOCA発行の場合
            if (Entity.BusinessKbn == BusinessKbn.LANDENIANewIssue)
            {
                // Entity.BusinessKbn was copied from the session by ItemTransferToView on the line
                // above, so this check reflects the current business type, not an earlier one.
                this.IsShowBackButton = false;
            }
            else
            {
                this.IsShowBackButton = true;
            }
            // This must run after ItemTransferToView, because it reads the BusinessKbn, OS and
            // CardRemainFlg values that ItemTransferToView has just set.
            UpdateViewToView();

            // The screen stays in place, and NoNavigation asks for no further transition.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// ナビゲーション初期化処理(戻り方向用)。
        /// </summary>
        /// <returns>ナビゲーション初期化結果</returns>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // ここでは特に何もしない
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// ナビゲーション完成後の表示処理(戻り方向用)。
        /// </summary>
        /// <returns>次画面遷移要求</returns>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            //遷移履歴に画面IDを登録
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0103");

            //セッションからカード名を転送
            ItemTransferAppSessionToView1();

            // Unlike the forward path, ItemTransferToView is not called here, so the selections
            // and BusinessKbn already held in Entity are not reset. Only the card name and the
            // name-input flag are refreshed from the session.
            if (Entity.BusinessKbn == BusinessKbn.LANDENIANewIssue)
            {
                this.IsShowBackButton = false;
            }
            // Re-derives every visibility flag from the restored name-input flag. As a result, a
            // false flag from the session shows the label instead of the text box.
            UpdateViewToView();

            // Returning from another screen never triggers an onward navigation from here.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 戻るボタン押下処理。
        /// </summary>
        /// <returns>次画面遷移要求</returns>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // Keeps the base back-button behaviour unchanged. The on-screen back command is
            // CmdCancelButtonClicked, which confirms with a dialog first.
            return base.ExecCmdGoBackBtnClick();
        }
        #region ICommand

        /// <summary>
        ///カード画像取込みのボタンのコマンドメソッドです。
        /// </summary>
        /// <returns>次画面遷移情報</returns>
        public Task<INavigationRequest> ExecCmdCardCaptureLinkButtonClicked()
        {
            // Stores the typed card name and sets LANDENIANameInputFlag to true before leaving.
            // When the user comes back, OnBackNavigated calls ItemTransferAppSessionToView1, which
            // reads that flag with .Value, so it must already hold a value.
            ItemTransferAppSessionToView8();

            // Opens the card capture screen. Nothing else on this screen is written to the session
            // first, so only the card name survives the round trip.
            return Task.FromResult(NavigateTo<LANDENIA.ViewModels.Cscl02.Cscl020200ViewModel>(false));
        }
        /// <summary>
        ///名称ガイドAndroidリンクのボタンのコマンドメソッドです。
        /// </summary>
        /// <returns>次画面遷移情報</returns>
        public async Task<INavigationRequest> ExecCmdNameGuideLinkButtonClickedAndroid()
        {
            // The Android name guide URL comes from the app master data. The browser is opened and
            // awaited, and the screen itself does not change.
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0103NameGuideLinkForAndroid;
            await _platformUtility.OpenBrowser(url, BrowserMode.Normal);

            return NoNavigation;
        }

        /// <summary>
        ///名称ガイドiOSリンクのボタンのコマンドメソッドです。
        /// </summary>
        /// <returns>次画面遷移情報</returns>
        public async Task<INavigationRequest> ExecCmdNameGuideLinkButtonClickediOS()
        {
            // Same flow as the Android link, but it reads the iOS-specific URL from BrowseUrls.
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0103NameGuideLinkForIos;
            await _platformUtility.OpenBrowser(url, BrowserMode.Normal);

            return NoNavigation;
        }

        /// <summary>
        ///発行方法の設定のコマンドメソッドです。
        /// </summary>
        /// <returns>次画面遷移情報</returns>
        public Task<INavigationRequest> ExecCmdIssuingMethodSettingCharge()
        {
            //オートチャージ・区間定期鉄道
            if (Entity.IssuanceItemSelected != null)
            {
                // The three issuance fields are checked in a fixed order, and the first non-null
                // one wins. For example, if both IssuanceItemSelected and IssuanceItemSelected3
                // are set, only the first option's handler runs.
                ItemTransferAppSessionToView2();

                UpdateViewToView();

                return Task.FromResult(NoNavigation);
            }
            //オートチャージ
            else if (Entity.IssuanceItemSelected2 != null)
            {
                // The second issuance option is reached only when the first is null.
                ItemTransferAppSessionToView3();

                UpdateViewToView();

                return Task.FromResult(NoNavigation);
            }
            //後日紐付け
            else if (Entity.IssuanceItemSelected3 != null)
            {
                // The later-linking option is handled last. This branch does not return early but
                // falls through to the same NoNavigation result.
                ItemTransferAppSessionToView4();

                UpdateViewToView();
            }

            // When all three issuance fields are null, nothing is changed and the screen stays as
            // it is.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        ///クレジットカードAndroidリンクのボタンのコマンドメソッドです。
        /// </summary>
        /// <returns>次画面遷移情報</returns>
        public async Task<INavigationRequest> ExecCmdCreditCardLinkForAndroidButtonClicked()
        {
            // Opens the Android credit card guide. This link is shown only when UpdateViewToView
            // sets CreditCardLinkForAndroidVisbale to true for an Android terminal.
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0103CreditcardGuideLinkForAndroid;
            await _platformUtility.OpenBrowser(url, BrowserMode.Normal);

            return NoNavigation;
        }

        /// <summary>
        ///クレジットカードIosリンクのボタンのコマンドメソッドです。
        /// </summary>
        /// <returns>次画面遷移情報</returns>
        public async Task<INavigationRequest> ExecCmdCreditcardGuideLinkForIosClicked()
        {
            // Opens the iOS credit card guide, whose visibility is tied to
            // CreditCardLinkForIosVisbale in UpdateViewToView.
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0103CreditcardGuideLinkForIos;
            await _platformUtility.OpenBrowser(url, BrowserMode.Normal);

            return NoNavigation;
        }

        /// <summary>
        ///WESTカード情報リンクのボタンのコマンドメソッドです。
        /// </summary>
        /// <returns>次画面遷移情報</returns>
        public async Task<INavigationRequest> ExecCmdWESTCardLinkButtonClicked()
        {
            // Opens the guide URL held in BrowseUrls.Cscl0103JwestcardGuideLink, with no state
            // change on this screen.
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0103JwestcardGuideLink;
            await _platformUtility.OpenBrowser(url, BrowserMode.Normal);
            return NoNavigation;
        }

        /// <summary>
        ///クレジットカードの設定のコマンドメソッドです。
        /// </summary>
        /// <returns>次画面遷移情報</returns>
        public Task<INavigationRequest> ExecCmdCreditCardSettingCharge()
        {
            //クレジットカードを既に利用する
            if (Entity.CreditCardInfoIns != null)
            {
                // The credit card fields are checked in priority order: an existing registered
                // card first, then a new card, then later registration.
                ItemTransferAppSessionToView5();

                UpdateViewToView();

                return Task.FromResult(NoNavigation);

            }
            //新しいクレジットカードで登録する
            else if (Entity.NewCreditCardIns != null)
            {
                // Reached only when no registered card is selected and a new-card choice is
                // present.
                ItemTransferAppSessionToView6();

                UpdateViewToView();

                return Task.FromResult(NoNavigation);
            }
            //後日登録する
            else if (Entity.NoCreditCardIns != null)
            {
                // The later-registration choice is handled last and falls through to the shared
                // return.
                ItemTransferAppSessionToView7();

                UpdateViewToView();
            }

            // With no credit card choice present, the screen is left unchanged.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        ///「次へ」ボタンのコマンドメソッドです。
        /// </summary>
        /// <returns>次画面遷移情報</returns>
        public async Task<INavigationRequest> ExecCmdNextButtonClickedAsync()
        {
            // The same BizSessionInfo instance is read and written throughout this command, so
            // values set here are visible to the next screen.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // LANDENIANameInputFlag is a nullable bool, and the != false test lets both true and
            // null through. For example, a null flag still runs the name and selection validation;
            // only an explicit false skips it.
            if (bizSessionInfo.NewIssue.LANDENIANameInputFlag != false)
            {
                //カード名と選択内容のチェック
                if (InputCheck())
                {
                    // InputCheck returns true when it has set a name error message, so the user
                    // stays on the screen with the error shown. A missing selection makes
                    // InputCheck throw instead of returning.
                    return NoNavigation;
                }
                else
                {
                    // The card name, or a generated default, must be in the session before the
                    // service call below, which runs only for new issue.
                    ItemTransferViewToAppSession1();
                    // ICOCA新規発行の場合、GetRegisteredTempMenberInfoを実行し、ICOCA発行情報登録をする
                    if (bizSessionInfo.BusinessKbn == BusinessKbn.LANDENIANewIssue)
                    {
                        // The registration service call and the token fetch happen only for
                        // LANDENIANewIssue. Other business types skip straight to the token
                        // transfer after this block.
                        await _cscl010300Service.GetRegisteredTempMenberInfoAsync();

                        // The token request is wrapped in ReExecutionControl and runs only after
                        // GetRegisteredTempMenberInfoAsync has completed.
                        await ReExecutionControl(async () =>
                        {
                            // 業務共通部のICOCA発行トークンを取得
                            await this.BusinessManager.GetLandeniaAccessToken();
                        });
                    }
                }
            }

            // セッションに入力値を転送
            _cscl010300Service.ItemTransferToMobileLandeniaToken(Entity);

            //（新しいクレジットカードで登録する）チェック時
            if (Entity.NewCreditCardIns != null)
            {
                // クレジットカード有効性チェック
                await this.ReExecutionControl(async () =>
                {
                    // The credit card check runs inside ReExecutionControl, and its result is
                    // handed back to that wrapper rather than used here.
                    return await _cscl010300Service.CheckCreditCardInfoAsync();
                });

                // Prepares the web view cooperation data that the credit card web screen needs,
                // before navigating to it.
                ItemTransferViewToAppSession2();
                // The new-card choice leads to the credit card web screen; all other choices go to
                // Cscl010400ViewModel.
                return NavigateTo<LANDENIA.ViewModels.Cscl07.Cscl070200ViewModel>(false);
            }
            else
            {
                // This path is taken for an existing registered card, for later registration, or
                // for no credit card choice.
                return NavigateTo<Cscl010400ViewModel>(false);
            }
        }//ExecCmdNextButtonClickedAsync


        /// <summary>
        /// 戻るボタンのコマンドメソッドです。
        /// </summary>
        /// <returns>次画面遷移情報</returns>
        public async Task<INavigationRequest> ExecCmdCancelButtonClickedAsync()
        {
            // The session is read before the dialog so that the branch below can use BusinessKbn
            // once the user confirms.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // 戻るボタン押下時、中断確認ダイアログを表示
            if (!await Dialog.ShowConfirm(//「中断確認メッセージ」ダイアログを開く
                this.BusinessManager.GetMessage(MessageManager.ID.MWCL000000051),
                this.BusinessManager.GetMessage(MessageManager.ID.MWCL000000023),
                this.BusinessManager.GetMessage(MessageManager.ID.MWCL000000053),
                this.BusinessManager.GetMessage(MessageManager.ID.MWCL000000052)))
            {
                // 「戻る」押下時、何もしない
                return NoNavigation;
            }

            // 再取得せず戻る
            if (bizSessionInfo.BusinessKbn == BusinessKbn.LANDENIANewIssue)
            {
                // For new issue, the application is restarted rather than navigating back, and the
                // service is not called.
                return RestartLandeniaApplication(null);
            }
            else
            {
                // For the other business types, the service is called first, and then the command
                // returns to Cscl010100ViewModel.
                _cscl010300Service.ItemTransferToCheckCreditCardInfoAsync();

                // Navigates by Type to Cscl010100ViewModel, passing true, unlike the forward
                // transitions in this class, which pass false.
                return NavigateTo(typeof(Cscl010100ViewModel), true);
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        ///値の転送
        /// </summary>
        public void ItemTransferToView()
        {
            // Both the business and the app session stores are read, because the business type and
            // the terminal OS come from different stores.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            var appSessionInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            // Clears the card name and all three credit card selections on every forward arrival.
            // As a result, UpdateViewToView disables Next until the user chooses again.
            Entity.CardNameText = "";
            Entity.NewCreditCardIns = null;
            Entity.NoCreditCardIns = null;
            Entity.CreditCardInfoIns = null;
            // The registered-card list is built only for reissue. For other types, CreditCardList
            // keeps whatever it held, which is null on a new entity.
            if (bizSessionInfo.BusinessKbn == BusinessKbn.LANDENIAReIssue)
            {
                //カード登録依頼
                var creditResultDto = BusinessManager.Session.Get<IBusinessSessionStore, GetRegisteredCreditCardInfoResult>();
                // When OtherCreditCardList is null, no list is built and CreditCardList is left
                // unchanged.
                if (creditResultDto.CardList.OtherCreditCardList != null)
                {
                    //クレジットカード表示リスト作成
                    List<CreditCardInfo> creditCardInfoList = new();
                    // Index counts from 0 in list order. ItemTransferAppSessionToView5 and
                    // LineController compare it with CreditCardInfoIns.Index, and LineController
                    // also uses it as a position in CreditCardList.
                    int tempIndex = 0;
                    foreach (var creditCardResult in creditResultDto.CardList.OtherCreditCardList)
                    {
                        // Only the last four characters of the card number are kept. For example,
                        // "4111111111111234" (length 16) gives Substring(12, 4), which is "1234".
                        // A number shorter than four characters makes Substring throw
                        // ArgumentOutOfRangeException. CardType holds an image name built with the
                        // "_Type2" argument, while CardTypeNotBanding keeps the raw type.
                        var tempCreditCardInfo = new CreditCardInfo()
                        {
                            CardUserNumber = creditCardResult.CardUserNumber,
                            CardNumber = creditCardResult.CreditCard.CardNumber.Substring(creditCardResult.CreditCard.CardNumber.Length - 4, 4),
                            CardType = this.BusinessManager.GetCreditCardImageName(creditCardResult.CreditCard.CardType, "_Type2"),
                            CardTypeNotBanding = creditCardResult.CreditCard.CardType,
                            Index = tempIndex,
                            CardPeriod = creditCardResult.CreditCard.CardPeriod
                        };
                        // Incremented after each card, so three cards get the indexes 0, 1 and 2.
                        tempIndex++;
                        // Cards are added in the order the session result lists them.
                        creditCardInfoList.Add(tempCreditCardInfo);
                    }
                    // A new ObservableCollection replaces the previous list, so selection and line
                    // flags from an earlier visit are dropped.
                    Entity.CreditCardList = new System.Collections.ObjectModel.ObservableCollection<CreditCardInfo>(creditCardInfoList);
                }
            }

            // Clears all three issuance choices, so the Next button stays disabled until one is
            // picked again.
            Entity.IssuanceItemSelected = null;
            Entity.IssuanceItemSelected2 = null;
            Entity.IssuanceItemSelected3 = null;

            // BusinessKbn and OS are copied into Entity because UpdateViewToView and the selection
            // handlers read them only from Entity.
            Entity.BusinessKbn = bizSessionInfo.BusinessKbn;
            // Forward arrival always enables the editable name box; only back navigation can turn
            // it off, through the session flag.
            Entity.LANDENIANameInputFlag = true;
            Entity.OS = appSessionInfo.TerminalInfo.TerminalOs;

            // Sets the flag that decides whether the registered-card guide text (GuideText14) is
            // shown.
            if (Entity.BusinessKbn == BusinessKbn.LANDENIAReIssue)
            {
                //画面の判定用
                var creditResultDto = BusinessManager.Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.GetRegisteredCreditCardInfoResult>();
                // For reissue, CardRemainFlg becomes true only when the list exists. A reissue
                // with a null list leaves the flag's previous value unchanged.
                if (creditResultDto.CardList.OtherCreditCardList != null)
                {
                    //カード情報あり
                    Entity.CardRemainFlg = true;
                }
            }
            else
            {
                // Every business type other than reissue hides the registered-card guide.
                Entity.CardRemainFlg = false;
            }
        }//値の転送

        /// <summary>
        ///UIのプロパティの処理
        /// </summary>
        public void UpdateViewToView()
        {
            // The guide text is reloaded on every refresh, whichever branch follows.
            Entity.GuideText5 = BusinessManager.GetMessage(MessageManager.ID.MICL000000153);

            //カード名のエラーメッセージ対応
            if (!string.IsNullOrEmpty(Entity.NameErrMessage))
            {
                // This step only turns the error display on. Turning it off happens in InputCheck,
                // which sets NameErrMessageVisble from the message both ways.
                Entity.NameErrMessageVisble = true;
            }

            //クレジットカード情報
            //》ICOCA再発行の場合／【オートチャージ・区間定期鉄道・クレジットカード】

            if (Entity.BusinessKbn == BusinessKbn.LANDENIAReIssue)
            {
                // For reissue the back button is always shown, overriding any value set earlier in
                // the navigation callbacks.
                IsShowBackButton = true;
                // Guide texts 22 and 23 belong to the new-issue branch, so reissue hides both.
                Entity.GuideText22Visble = false;
                Entity.GuideText23Visble = false;

                // On iOS, reissue shows the card-held label and GuideText25. An OS value that is
                // neither iOS nor Android changes neither text.
                if (Entity.OS == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
                {
                    // This flag can be cleared again further down, which keeps it only for the
                    // reissue and iOS combination.
                    Entity.CardHaveLabelVisble = true;
                    Entity.GuideText24Visble = false;
                    Entity.GuideText25Visble = true;
                    Entity.GuideText25 = BusinessManager.GetMessage(MessageManager.ID.MICL000000180);

                }
                else if (Entity.OS == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
                {
                    // Android reissue shows GuideText24 and hides the iOS-specific GuideText25.
                    Entity.GuideText24Visble = true;
                    Entity.GuideText24 = BusinessManager.GetMessage(MessageManager.ID.MICL000000179);
                    Entity.GuideText25Visble = false;
                }
            }

            //》ICOCA新規発行の場合
            else
            {
                // Every business type other than reissue is handled as new issue here, with the
                // back button hidden.
                IsShowBackButton = false;
                // Guide texts 24 and 25 belong to reissue, so this branch hides them.
                Entity.GuideText24Visble = false;
                Entity.GuideText25Visble = false;
                if (Entity.OS == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
                {
                    // iOS shows GuideText23, and Android below shows GuideText22; the two are
                    // never visible together.
                    Entity.GuideText22Visble = false;
                    Entity.GuideText23Visble = true;
                    Entity.GuideText23 = BusinessManager.GetMessage(MessageManager.ID.MICL000000157);
                }
                else if (Entity.OS == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
                {
                    // Android new issue shows GuideText22 with its own message.
                    Entity.GuideText22Visble = true;
                    Entity.GuideText22 = BusinessManager.GetMessage(MessageManager.ID.MICL000000156);
                    Entity.GuideText23Visble = false;
                }
            }
            //ICOCA名称入力フラグが立っている場合、ICOCA名称入力エリアを表示する。
            if (Entity.LANDENIANameInputFlag == true)
            {
                // A true flag shows the editable name box and hides the read-only label and
                // GuideText5.
                Entity.CardNameTextVisble = true;
                Entity.CardNameLabelVisble = false;

                //ガイド文言の非表示
                Entity.GuideText5Visble = false;
            }
            else
            {
                // A false flag, which is possible only after back navigation, shows the name as a
                // label together with GuideText5.
                Entity.CardNameTextVisble = false;
                Entity.CardNameLabelVisble = true;

                //ガイド文言の表示
                Entity.GuideText5Visble = true;
            }

            // Clears the card-held label for every combination except reissue on iOS, which set it
            // to true earlier in this method.
            if (Entity.BusinessKbn != BusinessKbn.LANDENIAReIssue || Entity.OS != AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                Entity.CardHaveLabelVisble = false;
            }

            //ご自分のICOCAカードをお持ちの場合
            if (Entity.OS == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                // On iOS, guide texts 12, 16, 15 and 21 are shown with their messages, and
                // GuideText20 is hidden.
                Entity.GuideText12Visble = true;
                Entity.GuideText12 = BusinessManager.GetMessage(MessageManager.ID.MICL000000158);

                // GuideText16 is loaded together with GuideText12 and GuideText15 for iOS.
                Entity.GuideText16Visble = true;
                Entity.GuideText16 = BusinessManager.GetMessage(MessageManager.ID.MICL000000280);

                // GuideText15 is the third of the iOS-only guide texts loaded in this branch.
                Entity.GuideText15Visble = true;
                Entity.GuideText15 = BusinessManager.GetMessage(MessageManager.ID.MICL000000160);

                //Webクレジットカード情報ガイド文言非表示
                Entity.GuideText20Visble = false;
                // GuideText21 is the iOS counterpart of GuideText20, which the Android branch
                // shows instead.
                Entity.GuideText21Visble = true;
                Entity.GuideText21 = BusinessManager.GetMessage(MessageManager.ID.MICL000000155);

                //Androidは表示なし、iOSは表示あり
                Entity.ListCardInfo3Sel = true;
                // The credit card guide link and the new-registration label each have an Android
                // and an iOS version; exactly one of each is visible here.
                Entity.CreditCardLinkForAndroidVisbale = false;
                // Only the iOS credit card guide link is visible in this branch.
                Entity.CreditCardLinkForIosVisbale = true;
                // The Android new-registration label is hidden on iOS.
                Entity.RegisterNewAndroidLabelVisbale = false;
                // The iOS new-registration label is shown.
                Entity.RegisterNewIosLabelVisbale = true;
                // IsAndroid is set in both OS branches and not touched for any other OS value.
                Entity.IsAndroid = false;

            }
            else if (Entity.OS == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
            {
                // On Android, GuideText13 is shown, and both ListCardInfo3Sel and LinePainter3 are
                // turned off.
                Entity.GuideText13Visble = true;
                // ListCardInfo3Sel is true on iOS and false on Android.
                Entity.ListCardInfo3Sel = false;
                // LinePainter3 is forced off on Android. LineController can still set it again for
                // the ToView5, ToView6 and ToView7 choices.
                Entity.LinePainter3 = false;
                // GuideText13 gets its message only on Android.
                Entity.GuideText13 = BusinessManager.GetMessage(MessageManager.ID.MICL000000276);

                // The Android web credit card guide text replaces the iOS GuideText21.
                Entity.GuideText20Visble = true;
                Entity.GuideText20 = BusinessManager.GetMessage(MessageManager.ID.MICL000000154);
                // GuideText21 is hidden on Android.
                Entity.GuideText21Visble = false;
                //Androidは表示あり、iOSは表示なし
                Entity.CreditCardLinkForAndroidVisbale = true;
                // Only the Android guide link remains visible on Android.
                Entity.CreditCardLinkForIosVisbale = false;
                // The Android new-registration label is shown.
                Entity.RegisterNewAndroidLabelVisbale = true;
                // The iOS new-registration label is hidden on Android.
                Entity.RegisterNewIosLabelVisbale = false;
                // Mirrors the iOS branch, which sets IsAndroid to false.
                Entity.IsAndroid = true;
            }


            //登録済みのクレジットカード情報がある場合
            if (Entity.CardRemainFlg == true)
            {
                // GuideText14 appears only when ItemTransferToView found registered credit cards
                // for reissue.
                Entity.GuideText14Visbale = true;
                Entity.GuideText14 = BusinessManager.GetMessage(MessageManager.ID.MICL000000159);
            }
            else
            {
                // Hidden for new issue and for reissue without registered cards.
                Entity.GuideText14Visbale = false;
            }

            //クレジットカード情報
            //【オートチャージ・区間定期鉄道】クレジットカードの選択項目のいずれかが選ばれている
            if (Entity.NewCreditCardIns != null
                            || Entity.NoCreditCardIns != null
                            || Entity.CreditCardInfoIns != null)
            {
                //【クレジットカード情報の発行方法】発行方法の選択項目のいずれかが選ばれている
                if (Entity.IssuanceItemSelected != null
                    || Entity.IssuanceItemSelected2 != null
                    || Entity.IssuanceItemSelected3 != null)
                {
                    //《入力が満たされているので活性へ変更》
                    Entity.NextButtonIsEnabled = true;
                }
                else
                {
                    //《入力が満たされていないので非活性へ変更》
                    Entity.NextButtonIsEnabled = false;
                }
            }
            else
            {
                //《入力が満たされていないので非活性へ変更》
                Entity.NextButtonIsEnabled = false;
            }


            // If the Register Credit Card List is null
            if (Entity.RegisterTypes is null)
            {
                //クレジットカードの発行方法名称一覧
                List<RegisterType> registerListCollection1 =
                    new()
                    {
                        new RegisterType
                        {
                            // Each RegisterTypes list holds exactly one option and is built only
                            // while null. Later refreshes therefore keep its IsSelected and
                            // LinePainter state, and the handlers can index [0] once the first
                            // refresh has run.
                            Title = this.BusinessManager.GetMessage(MessageManager.ID.MICL000000333),
                        },
                    };
                // Later refreshes see a non-null list and skip this step, so the option keeps its
                // state.
                Entity.RegisterTypes = new System.Collections.ObjectModel.ObservableCollection<RegisterType>(registerListCollection1);
            }
            if (Entity.RegisterTypes2 is null)
            {
                //クレジットカードの発行方法名称一覧
                List<RegisterType> registerListCollection2 =
                    new()
                    {
                        new RegisterType
                        {
                            // The second issuance option uses the same build-once rule with its
                            // own message.
                            Title = this.BusinessManager.GetMessage(MessageManager.ID.MICL000000334),
                        },
                    };
                // RegisterTypes2[0] is indexed by the three issuance handlers and by
                // LineController.
                Entity.RegisterTypes2 = new System.Collections.ObjectModel.ObservableCollection<RegisterType>(registerListCollection2);
            }

            if (Entity.RegisterTypes3 is null)
            {
                //クレジットカードの発行方法名称一覧
                List<RegisterType> registerListCollection3 =
                    new()
                    {
                        new RegisterType
                        {
                            // The third issuance option, with its own message.
                            Title = this.BusinessManager.GetMessage(MessageManager.ID.MICL000000335),
                        },
                    };
                // After the first refresh, all three issuance lists exist for the selection
                // handlers to index.
                Entity.RegisterTypes3 = new System.Collections.ObjectModel.ObservableCollection<RegisterType>(registerListCollection3);
            }

            // The new-card option is a one-item list that starts unselected.
            // ItemTransferAppSessionToView5, 6 and 7 toggle NewCreditCardList[0].
            if (Entity.NewCreditCardList is null)
            {
                //選択項目のクレジットカード
                var Registert1 = new NewCreditCard()
                {
                    IsSelected = false,
                };

                // Built only once; later refreshes leave the selection state alone.
                var newCreditCardListCollection = new List<NewCreditCard>();
                // A single entry, so index 0 is the only valid position.
                newCreditCardListCollection.Add(Registert1);

                //▼新しいクレジットカードで登録する
                Entity.NewCreditCardList = new System.Collections.ObjectModel.ObservableCollection<NewCreditCard>(newCreditCardListCollection);
            }

            // The later-registration option is also a one-item list that starts unselected.
            if (Entity.NoCreditCardList is null)
            {
                //選択項目のクレジットカード
                var Registert1 = new NoCreditCard()
                {
                    IsSelected = false,
                };

                // Built only while null, like the other option lists.
                var noCreditCardListCollection = new List<NoCreditCard>();
                // NoCreditCardList[0] is the element toggled by the credit card handlers.
                noCreditCardListCollection.Add(Registert1);

                //▼クレジットカードを後日登録する
                Entity.NoCreditCardList = new System.Collections.ObjectModel.ObservableCollection<NoCreditCard>(noCreditCardListCollection);
            }


            //カードの発行方法内ラジオボタンの選択判定
            if (Entity.IssuanceItemSelected == null
                && Entity.IssuanceItemSelected2 == null
                && Entity.IssuanceItemSelected3 == null)
            {
                //選択がなければnull
                Entity.ListCardInfoSelItem = null;
            }
            else
            {
                //選択があれば空インスタンス
                Entity.ListCardInfoSelItem = new object();
            }

            //クレジットカード内ラジオボタンの選択判定
            if (Entity.NewCreditCardIns == null
                && Entity.NoCreditCardIns == null
                && Entity.CreditCardInfoIns == null)
            {
                //選択がなければnull
                Entity.ListCreditCardInfoSelItem = null;
            }
            else
            {
                //選択があれば空インスタンス
                Entity.ListCreditCardInfoSelItem = new object();
            }

            //クレジットカードリストサイズ判定
            if (Entity.CreditCardList != null)
            {
                // The list height scales with the number of cards. For example, with a
                // ListViewHeight of 48 and 3 cards, the height is 144.
                Entity.HeightListViewCard = Entity.ListViewHeight * Entity.CreditCardList.Count;

                // An empty list gives a height of 0.
                if (Entity.CreditCardList.Count == 0)
                {
                    // A null list skips this block entirely and leaves the previous height in
                    // place.
                    Entity.HeightListViewCard = 0;
                }
            }
        }//値の表示の設定

        /// <summary>
        ///セッションのカード名を画面に転送
        /// </summary>
        public void ItemTransferAppSessionToView1()
        {
            // Restores the values that ItemTransferAppSessionToView8 or
            // ItemTransferViewToAppSession1 saved before another screen opened.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // .Value throws InvalidOperationException if the session flag is null.
            // ItemTransferAppSessionToView8 sets it to true before leaving for the capture screen.
            Entity.LANDENIANameInputFlag = bizSessionInfo.NewIssue.LANDENIANameInputFlag.Value;
            // The same name fills both the text box and the label, so whichever one
            // LANDENIANameInputFlag makes visible shows it.
            Entity.CardNameText = bizSessionInfo.NewIssue.CardName;
            Entity.CardNameLabel = bizSessionInfo.NewIssue.CardName;

        }

        /// <summary>
        ///第一選択を選択された場合（ICOCA発行情報登録、※（オートチャージ・区間定期鉄道の場合のみ）クレジットカードカード登録対象照会）
        /// </summary>
        public Task<INavigationRequest> ItemTransferAppSessionToView2()
        {
            // Makes the three issuance options mutually exclusive, like radio buttons, by
            // selecting the first and clearing the other two. IssuanceItemSelected itself stays as
            // the UI binding set it.
            Entity.RegisterTypes[0].IsSelected = true;
            Entity.RegisterTypes2[0].IsSelected = false;
            Entity.RegisterTypes3[0].IsSelected = false;
            // Clearing the other two fields keeps the priority checks in
            // ExecCmdIssuingMethodSettingCharge pointing at this option.
            Entity.IssuanceItemSelected2 = null;

            // All three RegisterTypes lists must already exist, which the first UpdateViewToView
            // run ensures.
            Entity.IssuanceItemSelected3 = null;

            // The separator lines are adjusted before the refresh, so the refresh works from the
            // final selection.
            LineController("ToView2");
            // Refreshing re-enables Next if a credit card choice is also present.
            UpdateViewToView();
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        ///第二選択を選択された場合（ICOCA発行情報登録、※オートチャージ選択時クレジットカードカード登録対象照会）
        /// </summary>
        public Task<INavigationRequest> ItemTransferAppSessionToView3()
        {
            // Selects the second option and clears the first and third, using the same pattern as
            // the handler above.
            Entity.RegisterTypes2[0].IsSelected = true;
            Entity.RegisterTypes[0].IsSelected = false;
            Entity.RegisterTypes3[0].IsSelected = false;
            // Only the competing fields are cleared; IssuanceItemSelected2 is left as the binding
            // set it.
            Entity.IssuanceItemSelected = null;

            Entity.IssuanceItemSelected3 = null;

            // ToView3 removes the separators around the second row.
            LineController("ToView3");

            // Recomputes the Next button and the selection placeholders.
            UpdateViewToView();
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        ///（後日紐付け）を選択された場合（ICOCA発行情報登録）
        /// </summary>
        public Task<INavigationRequest> ItemTransferAppSessionToView4()
        {
            // Selects the later-linking option and clears the first two.
            Entity.RegisterTypes3[0].IsSelected = true;
            Entity.RegisterTypes[0].IsSelected = false;
            Entity.RegisterTypes2[0].IsSelected = false;
            // The first two issuance fields are cleared so that only the third remains set.
            Entity.IssuanceItemSelected2 = null;
            Entity.IssuanceItemSelected = null;

            // ToView4 removes the separators around the third row.
            LineController("ToView4");
            // Refreshes the screen after the change.
            UpdateViewToView();
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        ///《画面から実行時》（既に登録する）を選択された場合
        /// </summary>
        public Task<INavigationRequest> ItemTransferAppSessionToView5()
        {

            //nullを回避しなければ落ちる
            if (Entity.CreditCardList != null)
            {
                // リストの中身分ループする
                foreach (var list in Entity.CreditCardList)
                {
                    //インスタンスとリストのindexが同じ場合選択
                    if (Entity.CreditCardInfoIns.Index == list.Index)
                    {
                        // When a row's Index matches the selected card, IsSelected is set on
                        // CreditCardInfoIns, the bound selection. Every other row is cleared.
                        Entity.CreditCardInfoIns.IsSelected = true;
                    }
                    else
                    {
                        //インスタンスとリストのindexが異なる場合選択しない
                        list.IsSelected = false;
                    }
                }
                // LineController is called only when the list exists, because its ToView5 branch
                // iterates CreditCardList and reads CreditCardList[0].
                LineController("ToView5");
            }
            //最後の選択項目解除処理
            //新しいクレジットカードで登録するをfalse
            if (Entity.NewCreditCardList != null)
            {
                // Clears the new-card option so that only one credit card choice is selected.
                Entity.NewCreditCardList[0].IsSelected = false;
            }

            //クレジットカードは後で登録します。をfalse
            if (Entity.NoCreditCardList != null)
            {
                // Clears the later-registration option as well.
                Entity.NoCreditCardList[0].IsSelected = false;

            }

            //新しいクレジットカードで登録するを空に
            Entity.NewCreditCardIns = null;

            //クレジットカードは後で登録します。を空に

            Entity.NoCreditCardIns = null;

            // Both other credit card fields are now null, so the refresh sees only
            // CreditCardInfoIns as the choice.
            UpdateViewToView();
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        ///新しいクレジットカードで登録するを選択された場合
        /// </summary>
        public Task<INavigationRequest> ItemTransferAppSessionToView6()
        {
            //nullを回避しなければ落ちる
            if (Entity.CreditCardList != null)
            {
                // リストの中身分ループする
                foreach (var list in Entity.CreditCardList)
                {
                    // Choosing a new card deselects every registered card row.
                    list.IsSelected = false;
                }
                //最後の選択項目解除処理
                Entity.CreditCardInfoIns = null;

            }

            // ToView6 is applied even when CreditCardList is null; that branch handles a null list
            // itself.
            LineController("ToView6");

            //新しいクレジットカードで登録するをtrue
            if (Entity.NewCreditCardList != null)
            {
                // Selects the single new-card option.
                Entity.NewCreditCardList[0].IsSelected = true;
            }

            //クレジットカードは後で登録します。をfalse
            if (Entity.NoCreditCardList != null)
            {
                // Deselects the later-registration option.
                Entity.NoCreditCardList[0].IsSelected = false;
            }

            //クレジットカードは後で登録します。を空に
            Entity.NoCreditCardIns = null;

            // NewCreditCardIns stays as the binding set it, so the refresh treats the new card as
            // the choice.
            UpdateViewToView();
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        ///（後日登録する）を選択された場合
        /// </summary>
        public Task<INavigationRequest> ItemTransferAppSessionToView7()
        {

            if (Entity.CreditCardList != null)
            {
                // リストの中身分ループする
                foreach (var list in Entity.CreditCardList)
                {
                    // Choosing later registration deselects every registered card row.
                    list.IsSelected = false;
                }
                //最後の選択項目解除処理
                Entity.CreditCardInfoIns = null;

            }
            // ToView7 checks CreditCardList for null itself, so it is called outside the null
            // check above.
            LineController("ToView7");
            //新しいクレジットカードで登録するをfalse
            if (Entity.NewCreditCardList != null)
            {
                // Deselects the new-card option.
                Entity.NewCreditCardList[0].IsSelected = false;
            }

            //クレジットカードは後で登録します。をtrue
            if (Entity.NoCreditCardList != null)
            {
                // Selects the single later-registration option.
                Entity.NoCreditCardList[0].IsSelected = true;
            }

            //新しいクレジットカードで登録するを空に
            Entity.NewCreditCardIns = null;

            // Only NoCreditCardIns remains set, so the refresh counts later registration as the
            // choice.
            UpdateViewToView();
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        ///【カード名】別画面入力値転送
        /// </summary>
        public void ItemTransferViewToAppSession1()
        {
            // The app session is needed only to count the device's cards for a reissue default
            // name.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            var appSessionInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            // カード名が入力されていない場合
            if (String.IsNullOrEmpty(Entity.CardNameText))
            {
                // An empty name gets a default. New issue always uses "LANDENIA-1".
                if (bizSessionInfo.BusinessKbn == BusinessKbn.LANDENIANewIssue)
                {
                    // A fixed default is used here, because a new issue has no existing cards to
                    // count.
                    bizSessionInfo.NewIssue.CardName = "LANDENIA-1";
                }
                else if (bizSessionInfo.BusinessKbn == BusinessKbn.LANDENIAReIssue)
                {
                    // カード登録数を取得
                    int cardCount = appSessionInfo.DeviceCardList.Length + 1;
                    // Reissue numbers the default name after the existing cards. For example, 2
                    // entries in DeviceCardList give "LANDENIA-3". For any other business type, an
                    // empty name leaves CardName unchanged.
                    bizSessionInfo.NewIssue.CardName = "LANDENIA-" + cardCount;
                }
            }
            // カード名が入力されている場合
            else
            {
                // A typed name is stored as entered. Its length and content were already checked
                // by InputCheck.
                bizSessionInfo.NewIssue.CardName = Entity.CardNameText;
            }
        }
        /// <summary>
        ///【カード名／クレジットカード】別画面入力値転送
        /// </summary>
        public void ItemTransferViewToAppSession2()
        {
            // The terminal OS is sent to the web view as its only startup parameter.
            var appSessionInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            //Cscl070200ViewModel（クレカ情報画面）に遷移する場合、Web連携を実行するための値転送

            //クレジットカードのWebViewを作成する
            var webParame = new BizSessionInfo.WebViewCooperationInfoInnerClass()
            {
                URL = "/cc/member/CSWV0213.do",

                //OS端末情報
                StartupParam = new BizSessionInfo.StartupParamInnerClass[]
                                        {
                             new BizSessionInfo.StartupParamInnerClass()
                             {   //OS情報
                                 // Exactly one key-value pair is passed, and its value is taken
                                 // from the app session.
                                 Key = "TerminalOs",
                                 Value = appSessionInfo.TerminalInfo.TerminalOs,
                             }
                                        }

            };

            //Web連携用のセッション情報転送
            bizSessionInfo.WebViewCooperationInfo = webParame;

        }

        /// <summary>
        ///【カード名／クレジットカード】
        /// 「クレジットカードの取込み」が押下された場合の入力内容のセッション保持
        /// </summary>
        public void ItemTransferAppSessionToView8()
        {
            // Marks the name as entered and saves the current text. An empty text is saved as is,
            // with no default applied.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            //カード名入力済
            bizSessionInfo.NewIssue.LANDENIANameInputFlag = true;
            //カード名
            bizSessionInfo.NewIssue.CardName = Entity.CardNameText;

        }
        /// <summary>
        ///入力チェック
        /// </summary>
        public bool InputCheck()
        {
            // The same label text is passed to both card name checks and included in their
            // messages.
            string labelName = this.BusinessManager.GetMessage(MessageManager.ID.MICL000000413);
            // Checks the card name's length with the bounds 0 and 20, and keeps any resulting
            // message in NameErrMessage.
            Entity.NameErrMessage = BusinessManager.CheckNumberOfDigits(Entity.CardNameText, 0, 20, labelName);
            // The visibility flag follows the message every time, so a passing check hides an
            // earlier error.
            Entity.NameErrMessageVisble = !string.IsNullOrEmpty(Entity.NameErrMessage);
            if (!string.IsNullOrEmpty(Entity.NameErrMessage))
            {
                // A length error stops the checks and returns true, and
                // ExecCmdNextButtonClickedAsync then stays on the screen.
                return true;
            }

            // The content check runs only after the length check has passed, and it overwrites the
            // message.
            Entity.NameErrMessage = BusinessManager.CheckCardName(Entity.CardNameText, labelName);
            // Visibility is reset from the new message.
            Entity.NameErrMessageVisble = !string.IsNullOrEmpty(Entity.NameErrMessage);

            // Content errors are also reported by returning true.
            if (!string.IsNullOrEmpty(Entity.NameErrMessage))
            {
                // Returns true here as well, so the caller treats a content error the same way as
                // a length error.
                return true;
            }

            // ListCardInfoSelItem is a placeholder set by UpdateViewToView: null when no issuance
            // option is chosen and a plain object otherwise. This check therefore detects a
            // missing choice.
            Entity.NameErrMessage = BusinessManager.CheckListSelection(Entity.ListCardInfoSelItem, string.Empty);
            // The selection message is written into the same NameErrMessage field.
            Entity.NameErrMessageVisble = !string.IsNullOrEmpty(Entity.NameErrMessage);

            // A missing selection aborts instead of returning true.
            if (!string.IsNullOrEmpty(Entity.NameErrMessage))
            {
                // Throws AppAbortException with MECL000050001 and "9003", so the caller never
                // reaches the session transfer.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // The credit card group is checked the same way through ListCreditCardInfoSelItem.
            Entity.NameErrMessage = BusinessManager.CheckListSelection(Entity.ListCreditCardInfoSelItem, string.Empty);
            // Again written into the shared error field.
            Entity.NameErrMessageVisble = !string.IsNullOrEmpty(Entity.NameErrMessage);

            // A missing credit card choice also aborts.
            if (!string.IsNullOrEmpty(Entity.NameErrMessage))
            {
                // The same exception and code are used as for a missing issuance choice.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // False means every check passed and the Next command may continue.
            return false;
        }

        /// <summary>
        ///選択項目の区切り線表示処理
        /// </summary>
        public void LineController(string toViewNumber)
        {
            // オートチャージ・区間定期鉄道が選択された場合
            if (toViewNumber == "ToView2")
            {
                // The selected row and the row above it lose their separators. Entity.LinePainter
                // acts as the line above the first row, so selecting row 1 hides that line and the
                // line under row 1.
                Entity.LinePainter = false;
                // Row 1's own separator is hidden.
                Entity.RegisterTypes[0].LinePainter = false;
                // Rows 2 and 3 keep their separators.
                Entity.RegisterTypes2[0].LinePainter = true;
                Entity.RegisterTypes3[0].LinePainter = true;
            }
            // オートチャージが選択された場合
            else if (toViewNumber == "ToView3")
            {
                // Selecting row 2 hides the line under row 1 and the line under row 2, while the
                // top line and row 3's line remain.
                Entity.LinePainter = true;
                // Row 1 is directly above the selected row, so its line is hidden.
                Entity.RegisterTypes[0].LinePainter = false;
                // The selected row's own line is hidden.
                Entity.RegisterTypes2[0].LinePainter = false;
                // Row 3 keeps its line.
                Entity.RegisterTypes3[0].LinePainter = true;
            }
            // 後日紐付けを選択された場合
            else if (toViewNumber == "ToView4")
            {
                // Selecting row 3 hides the lines under rows 2 and 3, while the top line and row
                // 1's line remain.
                Entity.LinePainter = true;
                // Row 1 is not adjacent to the selected row, so its line stays.
                Entity.RegisterTypes[0].LinePainter = true;
                // Row 2 sits directly above the selection, so its line is hidden.
                Entity.RegisterTypes2[0].LinePainter = false;
                // The selected row's own line is hidden.
                Entity.RegisterTypes3[0].LinePainter = false;
            }
            // クレジットカードを既に利用するを選択された場合
            else if (toViewNumber == "ToView5")
            {
                // tempIndex tracks the position in CreditCardList, which matches Index because
                // ItemTransferToView numbers the cards in list order.
                int tempIndex = 0;
                // LinePainter3 is turned on for an existing-card choice.
                Entity.LinePainter3 = true;

                // リストの中身分ループする
                foreach (var list in Entity.CreditCardList)
                {
                    //選択された行とその直前の行は線を表示しない
                    if (Entity.CreditCardInfoIns.Index == list.Index)
                    {
                        // The order matters, because the previous row's line was set to true on
                        // the last pass and is cleared here. For example, with 3 cards and index 1
                        // chosen, the lines end as row 0 false, row 1 false, row 2 true.
                        Entity.CreditCardInfoIns.LinePainter = false;
                        // The first row has no row above it inside the list.
                        if (tempIndex > 0)
                        {
                            // Clears the line of the row just above the selection.
                            Entity.CreditCardList[tempIndex - 1].LinePainter = false;
                        }
                    }
                    else
                    {
                        // Every non-selected row gets a line by default.
                        Entity.CreditCardList[tempIndex].LinePainter = true;
                    }

                    // tempIndex advances on every pass, whether the row matched or not.
                    tempIndex++;
                }
                //１行目のみ特別対応
                if (Entity.CreditCardList[0].IsSelected == true)
                {
                    // LinePainter2 is the line above the first card, so it is hidden when the
                    // first card is selected. CreditCardList[0] is read without a count check.
                    Entity.LinePainter2 = false;
                }
                else
                {
                    // Otherwise the line above the first card is shown.
                    Entity.LinePainter2 = true;
                }
            }
            //新しいクレジットカードで登録するを選択された場合
            else if (toViewNumber == "ToView6")
            {
                // The new-card option sits outside the card list, so all card rows get lines
                // except the last one.
                Entity.LinePainter2 = true;
                // LinePainter3 is turned off for the new-card choice.
                Entity.LinePainter3 = false;

                // クレジットカードリストを拾える場合
                if (Entity.CreditCardList != null)
                {
                    // リストの中身分ループする
                    foreach (var list in Entity.CreditCardList)
                    {
                        // Every row first gets its line, so earlier ToView5 gaps are removed.
                        list.LinePainter = true;
                    }

                    // リストの中身が１行以上ある場合
                    if (Entity.CreditCardList.Count > 0)
                    {
                        //最終行のLinePainterを削除
                        Entity.CreditCardList[Entity.CreditCardList.Count - 1].LinePainter = false;
                    }
                    else if (Entity.CreditCardList.Count == 0)
                    {
                        // With an empty list, there is no card above, so the line above the list
                        // is dropped.
                        Entity.LinePainter2 = false;
                    }
                }
                else
                {
                    // A null list is handled like an empty one.
                    Entity.LinePainter2 = false;
                }
            }
            //後日登録するを選択された場合
            else if (toViewNumber == "ToView7")
            {
                // Later registration turns every card row line back on and leaves the last row's
                // line on, unlike ToView6.
                Entity.LinePainter2 = true;
                // LinePainter3 is turned off, as for a new card.
                Entity.LinePainter3 = false;


                // 一覧各行
                if (Entity.CreditCardList != null)
                {
                    // A null list simply skips the row lines.
                    foreach (var list in Entity.CreditCardList)
                    {
                        // Resets any separators hidden by an earlier existing-card choice.
                        list.LinePainter = true;
                    }
                }
            }
        }
        #endregion メソッド


        /// <summary>
        /// ナビゲーション初期化処理(進行方向用)。
        /// </summary>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // Validates the data class for screen "Cscl0103" with the forward-navigation event
            // before any data is loaded.
            BusinessManager.ValidateDataClass("Cscl0103", BusinessManager.EventFrontNavigate);

            // ICOCA追加発行の場合、登録済みのクレジットカード情報を取得する
            if (BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn == BusinessKbn.LANDENIAReIssue)
            {
                // Fetches registered credit cards only for reissue. ItemTransferToView reads a
                // GetRegisteredCreditCardInfoResult from the business session for this same
                // business type.
                await _cscl010300Service.GetRegisteredCreditCardInfoAsync();
            }
            // Reports success once any reissue fetch has finished.
            return NavigationInitilizeResult.Succeed;
        }
    }
}
