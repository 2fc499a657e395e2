/*
 * Runs the branch-name search screen, where a branch of the bank already held in the session's
 * refund account information is picked from a filtered list. Each arrival, forward or back, copies
 * the bank name and business category from the session into Entity and clears the search state.
 * Each keystroke normalises the text, validates it, and either asks the service for matching
 * branches or has the service show the no-input state. A single cancellation source is shared by
 * all commands, so only the latest keystroke's search refreshes the visibility flags. Picking a
 * row stores its code and name in the session before moving on.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl03;

namespace LANDENIA.ViewModels.Cscl01
{
    /// <summary>
    /// 支店名検索ビューモデルクラス
    /// </summary>
    [ScreenInfo("Cscl011700", "支店名検索")]
    public class Cscl011700ViewModel : BaseViewModel
    {
        private readonly Cscl011700Service _cscl011700Service;
        private readonly IPlatformUtility _platformUtility;
        /// <summary>
        /// Replaced on every keystroke, and cancelled by every command on this screen, so at most
        /// one search token is live at a time.
        /// </summary>
        private CancellationTokenSource? _searchCancellationTokenSource;


        /// <summary>
        /// 支店名検索画面のエンティティクラス
        /// </summary>
        private Cscl011700Entity _entity = new Cscl011700Entity();
        /// <summary>
        /// 支店名検索画面のエンティティクラス
        /// </summary>
        public Cscl011700Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }

        /// <summary>
        /// 検索結果の件数のリンクボタンクリック時に呼ばれるコマンド
        /// </summary>
        public ICommand CmdLinkNameSearchResultsNotFound { get; }

        /// <summary>
        /// 銀行変更ボタンをクリック時に呼ばれるコマンド
        /// </summary>
        public ICommand CmdBtnBankChanged { get; }

        /// <summary>
        /// 支店名検索テキストボックスに変更が発生した場合（入力文字1文字毎）に呼ばれるコマンド
        /// </summary>
        public ICommand CmdSearchBarTextChanged { get; }

        /// <summary>
        /// ListViewの行をタップ時に呼ばれるコマンド
        /// </summary>
        public ICommand CmdBranchNameItem { get; }

        /// <summary>
        /// [前回はじめからやり直す] リンクタップ時に呼ばれるコマンド
        /// </summary>
        public ICommand CmdLinkReturnStartDay { get; }

        /// <summary>
        /// [払いもどしを取りやめる] リンクタップ時に呼ばれるコマンド
        /// </summary>
        public ICommand CmdLinkCancleRefund { get; }

        /// <summary>
        /// [変更を取りやめる] リンクタップ時に呼ばれるコマンド
        /// </summary>
        public ICommand CmdLinkCancleChanged { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Cscl011700ViewModel(Cscl011700Service cscl011700Service, IPlatformUtility platformUtility)
        {
            _cscl011700Service = cscl011700Service;
            _platformUtility = platformUtility;

            CmdLinkNameSearchResultsNotFound = CreateCommand(nameof(CmdLinkNameSearchResultsNotFound), ExecCmdLinkNameSearchResultsNotFound);
            CmdBtnBankChanged = CreateCommand(nameof(CmdBtnBankChanged), ExecCmdBtnBankChanged);
            // Unlike the other six commands, this one is built with CreateWithoutUILockCommand
            // rather than CreateCommand.
            CmdSearchBarTextChanged = CreateWithoutUILockCommand(nameof(CmdSearchBarTextChanged), ExecCmdSearchBarTextChanged);
            CmdBranchNameItem = this.CreateCommand<Cscl011700Item>(nameof(CmdBranchNameItem), ExecCmdBranchNameItem);
            CmdLinkReturnStartDay = CreateCommand(nameof(CmdLinkReturnStartDay), ExecCmdLinkReturnStartDay);
            CmdLinkCancleRefund = CreateCommand(nameof(CmdLinkCancleRefund), ExecCmdLinkCancleRefund);
            CmdLinkCancleChanged = CreateCommand(nameof(CmdLinkCancleChanged), ExecCmdLinkCancleChanged);
            IsShowBackButton = false;
        }

        /// <summary>
        /// 次画面遷移時の初期化処理
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // 入力チェックを行う（ViewIdとViewModel名が不適切な場合はロジックエラー）
            BusinessManager.ValidateDataClass("Cscl0117", BusinessManager.EventFrontNavigate);

            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 次画面遷移後の処理
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // 画面遷移履歴追加処理
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0117");

            // The forward and back arrivals both run the same reset-then-refresh pair, so
            // returning from the next screen also clears the search text and hides both result
            // areas.
            ItemTransferToView1();
            IsShowBackButton = false;
            UpdateViewToView1();

            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 戻り時画面遷移時の初期化処理
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 戻り時画面遷移後の処理
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // 画面遷移履歴追加処理
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0117");

            ItemTransferToView1();
            IsShowBackButton = false;
            UpdateViewToView1();

            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// [検索結果の件数] リンクタップ処理
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkNameSearchResultsNotFound()
        {
            // Cancels any search still awaiting the service, so it skips its final view refresh
            // once the browser link is followed.
            _searchCancellationTokenSource?.Cancel();
            string url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0117NotFoundLink;
            await _platformUtility.OpenBrowser(url, BrowserMode.External);
            return NoNavigation;
        }

        /// <summary>
        /// [銀行を変更する] ボタンタップ処理
        /// </summary>
        private Task<INavigationRequest> ExecCmdBtnBankChanged()
        {
            _searchCancellationTokenSource?.Cancel();
            return ExecCmdGoBackBtnClick();
        }

         /// <summary>
        /// 支店名検索テキストボックス値変更時処理
        /// </summary>
        private async Task<INavigationRequest> ExecCmdSearchBarTextChanged()
        {
            // The previous keystroke's token is cancelled before a new source replaces it. When
            // that older call resumes after its await, IsCancellationRequested is true and it
            // skips UpdateViewToView1. This keeps a slow earlier search from setting the
            // visibility properties after a newer one.
            _searchCancellationTokenSource?.Cancel();
            _searchCancellationTokenSource = new CancellationTokenSource();
            CancellationToken cancellationToken = _searchCancellationTokenSource.Token;
            // ItemTransferToView1 sets this to an empty string on every arrival, so clearing the
            // box after typing takes the else branch below.
            if (Entity.BranchNameSearchText.Length >= 1)
            {
                ItemTransferToView8();
                JapaneseCharacterConverter jpCharacterUtility = new JapaneseCharacterConverter();
                // The full-width copy is what the required check and the branch-name check in
                // CheckInputStrings inspect, and what the service receives through Entity.
                Entity.BranchNameSearchCharacters = jpCharacterUtility.ToFullWidth(Entity.BranchNameSearchCharacters);
                // CheckInputStrings returns true when there is an error. In that case no search is
                // issued and the service's ItemTransferToView4 runs, the same path as an empty
                // box.
                if (CheckInputStrings())
                {
                    //入力エラーが発生しているときは検索しない
                    _cscl011700Service.ItemTransferToView4(Entity);
                }
                else
                {
                    //支店名変換テーブルから支店コード・支店名リストを取得
                    await _cscl011700Service.GetBankBranchListAsync(Entity,cancellationToken);
                    //絞り込み結果を反映する
                }
            }
            else
            {
                //支店名検索テキストエリアが未入力の場合
                _cscl011700Service.ItemTransferToView4(Entity);
            }

            // Runs when this call is still the newest one. The result and zero-hit flags set by
            // the service or by ItemTransferToView1 only reach the visible properties here.
            if(!cancellationToken.IsCancellationRequested){
                UpdateViewToView1();
            }

            return NoNavigation;
        }

        /// <summary>
        /// 支店名候補のListViewの行タップ時の処理
        /// </summary>
        private Task<INavigationRequest> ExecCmdBranchNameItem(Cscl011700Item selectItem)
        {
            LogDebug($"START selectItem:{selectItem}");
            _searchCancellationTokenSource?.Cancel();

            // The session must hold the chosen branch before navigation, because the next screen
            // is reached with no other argument carrying the selection.
            ItemTransferToView5(selectItem);
            //[支店名,支店コード]をセッションのリフンド情報へ格納して次画面へ遷移
            return Task.FromResult(this.NavigateTo<Cscl011300ViewModel>());
        }

        /// <summary>
        /// [前回はじめからやり直す]リンクタップ時の処理
        /// </summary>
        private Task<INavigationRequest> ExecCmdLinkReturnStartDay()
        {
            _searchCancellationTokenSource?.Cancel();
            // Swapping in a new RefundAccountInformation discards the bank and branch chosen so
            // far, rather than clearing fields one by one, before going back to
            // Cscl030500ViewModel.
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().RefundAccountInformation = new BizSessionInfo.RefundAccountInformationInnerClass();
            return Task.FromResult(this.GoBackTo<Cscl030500ViewModel>());
        }

        /// <summary>
        ///  [払いもどしを取りやめる] リンクタップ時の処理
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkCancleRefund()
        {
            _searchCancellationTokenSource?.Cancel();
            // 取りやめ確認メッセージ文言取得
            string dialogText = BusinessManager.GetMessage("MWCL000000077");
            // 取りやめ確認メッセージ文言（見出し）取得
            string dialogHeaderText = BusinessManager.GetMessage("MWCL000000024");
            // 取りやめ確認メッセージ文言（いいえ）取得
            string cancelText = BusinessManager.GetMessage("MWCL000000078");
            // 取りやめ確認メッセージ文言（はい）取得
            string okButtonText = BusinessManager.GetMessage("MWCL000000079");
            // The four texts are passed in the order body, heading, yes, no. Only a confirmed
            // dialog resets the list info and leaves for Cscl010100ViewModel; declining keeps the
            // user on this screen with no navigation.
            if (await Dialog.ShowConfirm(dialogText, dialogHeaderText, okButtonText, cancelText))
            {
                ItemTransferToView6();
                return NavigateTo(typeof(Cscl010100ViewModel));
            }

            return NoNavigation;
        }

        /// <summary>
        /// [変更を取りやめる] リンクタップ時に呼ばれるコマンド
        /// </summary>
        private async Task<INavigationRequest> ExecCmdLinkCancleChanged()
        {
            _searchCancellationTokenSource?.Cancel();
            // 変更取りやめ確認メッセージ文言取得
            string dialogText = BusinessManager.GetMessage("MWCL000000080");
            // 変更取りやめ確認メッセージ文言（見出し）取得
            string dialogHeaderText = BusinessManager.GetMessage("MWCL000000025");
            // 変更取りやめ確認メッセージ文言（いいえ）取得
            string cancelText = BusinessManager.GetMessage("MWCL000000081");
            // 変更取りやめ確認メッセージ文言（はい）取得
            string okButtonText = BusinessManager.GetMessage("MWCL000000082");
            // Same flow as the refund-cancel link, but with its own message keys. Which of the two
            // links can be tapped depends on BusinessKbn in UpdateViewToView1.
            if (await Dialog.ShowConfirm(dialogText, dialogHeaderText, okButtonText, cancelText))
            {
                ItemTransferToView6();
                return NavigateTo(typeof(Cscl010100ViewModel));
            }

            return NoNavigation;
        }

        /// <summary>
        /// セッション情報→View 設定
        /// </summary>
        private void ItemTransferToView1()
        {
            // セッション情報を参照
            BizSessionInfo sessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Both display flags start false, so a fresh arrival shows neither the zero-hit label
            // nor the list until a search sets them. HeightListView is also reset to 0.
            Entity.BankNameText = sessionInfo.RefundAccountInformation.BankName;
            Entity.BranchNameSearchText="";
            Entity.SearchResultsZeroLabelDisplayFlag = false;
            Entity.SearchResultsListDisplayFlag = false;
            Entity.BusinessKbn = sessionInfo.BusinessKbn;
            Entity.HeightListView = 0;
        }

        /// <summary>
        /// View → セッション情報 設定
        /// </summary>
        private void ItemTransferToView5(Cscl011700Item selectItem)
        {
            // セッション情報を参照
            BizSessionInfo sessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Writes the tapped row's code and name into the session's refund account information,
            // alongside the bank chosen earlier.
            sessionInfo.RefundAccountInformation.BankBranchCode = selectItem.BranchCode;
            sessionInfo.RefundAccountInformation.BankBranchName = selectItem.BranchName;
        }

        /// <summary>
        /// View → データクラス 設定
        /// </summary>
        private void ItemTransferToView6()
        {
            // ICOCAリストクラスのAPI項目を格納
            UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            // Marks the list info as Normal with this screen's ID and no message before the screen
            // returns to Cscl010100ViewModel.
            userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.Normal;
            userInfo.LandeniaListInfo.ViewId = "CSCL0117";
            userInfo.LandeniaListInfo.ResultMessage = null;
        }

        /// <summary>
        /// View → View支店名検索文字格納 設定
        /// </summary>
        private void ItemTransferToView8()
        {
            // Copies the raw input so that it can be converted to full width in place without
            // changing the text bound to the search box.
            Entity.BranchNameSearchCharacters = Entity.BranchNameSearchText;
        }

        /// <summary>
        /// View研 → View リンク表示項目設定
        /// </summary>
        private void UpdateViewToView1()
        {
            //ガイダンス１文言の取得処理
            //MICL000000084=支店名を入力してください。わからないときは、お取扱店までご連絡ください。
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000084");

            //ガイダンス2文言の取得処理
            Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000229");

            //検索結果0件リンク表示フラグ
            //検索結果一致なしラベルの表示処理
            if (Entity.SearchResultsZeroLabelDisplayFlag)
            {
                Entity.SearchResultsZeroLabelIsVisiable = true;
            }
            else
            {
                Entity.SearchResultsZeroLabelIsVisiable = false;
            }

            //検索結果1件以上の表示フラグ
            if (Entity.SearchResultsListDisplayFlag)
            {
                Entity.SearchResultsListIsVisiable = true;
            }
            else
            {
                Entity.SearchResultsListIsVisiable = false;
            }

            //[前回はじめからやり直す] リンクボタンの表示処理
            if (Entity.BusinessKbn == BusinessKbn.Correction)
            {
                Entity.LinkReturnToInputIsVisiable = true;
            }
            else
            {
                Entity.LinkReturnToInputIsVisiable = false;
            }

            //[払いもどしを取りやめる] リンクボタンの表示処理
            //事業区分が「変更処理（現金）」か「訂正処理」のいずれかに該当する場合は表示しない
            if (Entity.BusinessKbn != BusinessKbn.CashChange && Entity.BusinessKbn != BusinessKbn.Correction)
            {
                Entity.LinkCancelRefundIsVisiable = true;
            }
            else
            {
                Entity.LinkCancelRefundIsVisiable = false;
            }

            //[変更を取りやめる] リンクボタンの表示処理
            //事業区分が「変更処理（現金）」か「訂正処理」のいずれかに該当する場合は表示する
            if (Entity.BusinessKbn == BusinessKbn.CashChange || Entity.BusinessKbn == BusinessKbn.Correction)
            {
                Entity.LinkCancelTheChangeIsVisiable = true;
            }
            else
            {
                Entity.LinkCancelTheChangeIsVisiable = false;
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>true：エラー有り false:エラーなし</returns>
        private bool CheckInputStrings()
        {
            // 項目名を取得
            string itemName = BusinessManager.GetMessage("MICL000000420");

            // チェックメッセージを取得
            string errorMessage = BusinessManager.CheckRequiredInput(Entity.BranchNameSearchCharacters, itemName);

            // 必須チェック正常時は桁数をチェックします
            if (string.IsNullOrEmpty(errorMessage))
            {
                errorMessage = BusinessManager.CheckNumberOfDigits(Entity.BranchNameSearchText, 1, 25, itemName);
            }

            // 検証チェック
            if (string.IsNullOrEmpty(errorMessage))
            {
                errorMessage = BusinessManager.CheckBranchName(Entity.BranchNameSearchCharacters, itemName);
            }

            // On success the message text is set to the empty or null result, which makes the
            // return value false.
            if (string.IsNullOrEmpty(errorMessage))
            {
                Entity.BranchNameSearchErrorMessageIsVisiable = false;
                Entity.BranchNameSearchErrorMessageText = errorMessage;
            }
            else
            {
                Entity.BranchNameSearchErrorMessageIsVisiable = true;
                Entity.BranchNameSearchErrorMessageText = errorMessage;
            }

            // The return value is derived from the stored message text rather than from
            // errorMessage. True means an error, and the caller then skips the search.
            return !string.IsNullOrEmpty(Entity.BranchNameSearchErrorMessageText);
        }
    }
}
