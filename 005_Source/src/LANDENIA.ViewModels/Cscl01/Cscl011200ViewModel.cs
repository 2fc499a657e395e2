/*
 * Runs a bank-name search screen whose search feeds the refund-account bank choice. Each arrival,
 * forward or back, records the screen id, clears the search fields, copies BusinessKbn from the
 * session, and sets the guidance labels and link visibility from it. Every text change cancels the
 * previous run through the shared _searchCancellationTokenSource. At two or more characters, the
 * text is converted and checked: invalid input goes to the service's ItemTransferToView4, valid
 * input is awaited through GetBankListAsync. The view is refreshed only if that run wasn't
 * cancelled. Every other command cancels any pending search first. Picking a bank stores its code
 * and name in RefundAccountInformation and opens Cscl011700ViewModel; the links either clear that
 * info and go back, or, after confirmation, set UserInfo and go to Cscl010100ViewModel.
 */
using System.Windows.Input;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;

namespace LANDENIA.ViewModels.Cscl01;

/// <summary>
/// 金融機関名検索ViewModel
/// </summary>
[ScreenInfo(screenId: "Cscl011200", screenName: "金融機関名検索")]
public class Cscl011200ViewModel : BaseViewModel
{
    #region フィールド
    /// <summary>
    /// 金融機関名検索画面サービス
    /// </summary>
    private readonly Cscl011200Service _cscl011200Service;

    /// <summary>
    /// プラットフォームユーティリティ
    /// </summary>
    private readonly IPlatformUtility _platformUtility;

    /// <summary>
    /// 複数回処理実行時のキャンセル用
    /// </summary>
    private CancellationTokenSource? _searchCancellationTokenSource;
    #endregion

    #region パブリックプロパティ
    /// <summary>
    /// バインドエンティティ
    /// </summary>
    public Cscl011200Entity Entity
    {
        get
        {
            return _entity;
        }
        set
        {
            SetProperty(ref _entity, value);
        }
    }
    #endregion

    #region プライベートプロパティ
    /// <summary>
    /// バインドエンティティ
    /// </summary>
    private Cscl011200Entity _entity = new();
    #endregion

    #region コマンドプロパティ
    /// <summary>
    /// 好みの金融機関名が見つからない場合(リンク)時コマンドを設定します
    /// </summary>
    public ICommand CmdLinkNameSearchResultsNotFound { get; }

    /// <summary>
    /// 検索文字列入力時コマンドを設定します
    /// </summary>
    public ICommand CmdSearchBarTextChanged { get; }

    /// <summary>
    /// 金融機関名リスト選択時コマンド(List行)を設定します
    /// </summary>
    public ICommand CmdBankNameItem { get; }

    /// <summary>
    /// 入力画面に戻る場合（リンク）時コマンドを設定します
    /// </summary>
    public ICommand CmdLinkReturnStartDay { get; }

    /// <summary>
    /// （リンク）返金先口座登録解除をしてサービス利用情報設定画面に戻る場合時コマンドを設定します
    /// </summary>
    public ICommand CmdLinkCancleRefund { get; }

    /// <summary>
    /// （リンク）変更をやめてサービス利用情報設定画面に戻る場合時コマンドを設定します
    /// </summary>
    public ICommand CmdLinkCancleChanged { get; }
    #endregion

    #region ViewModel
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="platformUtility">プラットフォームユーティリティ</param>
    /// <param name="cscl011200Service">金融機関名検索画面サービス</param>
    public Cscl011200ViewModel(IPlatformUtility platformUtility, Cscl011200Service cscl011200Service)
    {
        // サービスを保持
        _cscl011200Service = cscl011200Service;
        _platformUtility = platformUtility;

        // コマンドの初期化
        CmdLinkNameSearchResultsNotFound = CreateCommand(
            nameof(CmdLinkNameSearchResultsNotFound),
            ExecCmdLinkNameSearchResultsNotFound,
            IFwDialog.IndicatorVisual.Normal, true, true );

        // Unlike the other commands, this one is built with CreateWithoutUILockCommand and no
        // indicator argument. Its handler copes with overlapping runs by cancelling the previous
        // token rather than relying on a lock.
        CmdSearchBarTextChanged = CreateWithoutUILockCommand(
            nameof(CmdSearchBarTextChanged),
            ExecCmdSearchBarTextChanged, true );

        // Bound to the result rows; the tapped row arrives as a Cscl011200Item.
        CmdBankNameItem = CreateCommand<Cscl011200Item>(
            nameof(CmdBankNameItem),
            ExecCmdBankNameItem,
            IFwDialog.IndicatorVisual.Normal, true, true );

        CmdLinkReturnStartDay = CreateCommand(
            nameof(CmdLinkReturnStartDay),
            ExecCmdLinkReturnStartDay,
            IFwDialog.IndicatorVisual.Normal, true, true );

        CmdLinkCancleRefund = CreateCommand(
            nameof(CmdLinkCancleRefund),
            ExecCmdLinkCancleRefund,
            IFwDialog.IndicatorVisual.Normal, true, true );

        CmdLinkCancleChanged = CreateCommand(
            nameof(CmdLinkCancleChanged),
            ExecCmdLinkCancleChanged,
            IFwDialog.IndicatorVisual.Normal, true, true );

        // 戻るボタン非表示
        IsShowBackButton = false;
    }
    #endregion

    #region 画面・内部処理
    /// <summary>
    /// 初期表示イベント
    /// </summary>
    protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
        // DataClassチェック処理（ユーザのみ、または端末とサーバレセプションが更新されている場合はエラー）
        BusinessManager.ValidateDataClass("Cscl0112", BusinessManager.EventFrontNavigate);

        // Only the data class check is done here; the entity is filled in OnFrontNavigated.
        return Task.FromResult<NavigationInitilizeResult>(NavigationInitilizeResult.Succeed);
    }
    /// <summary>
    /// 前方遷移後処理(起動元サーバ通信結果をもとに起動先画面の表示用項目を調整する)
    /// </summary>
    protected override Task<INavigationRequest> OnFrontNavigated()
    {
        // 「SF情報・BIN情報取得実行結果」情報のセッション情報から情報を取得する
        BizSessionInfo session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // ItemTransferToView1 must come before UpdateViewToView1. The visibility rules read
        // BusinessKbn and the display flags, which are set there.
        session.ViewIdHistory.Add("CSCL0112");

        // 【項目取得・Viewへ設定】
        ItemTransferToView1();

        // 戻るボタン非表示
        IsShowBackButton = false;

        // 【item・Viewの状態 設定】
        UpdateViewToView1();

        return Task.FromResult<INavigationRequest>(NoNavigation);
    }
    /// <summary>
    /// 遷移先での初期化完了時の初期化前処理
    /// </summary>
    protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
        return Task.FromResult(NavigationInitilizeResult.Succeed);
    }
    /// <summary>
    /// 遷移先での初期化完了後(フォーカスコントロールがnullの状態)処理
    /// </summary>
    protected override Task<INavigationRequest> OnBackNavigated()
    {
        // 「SF情報・BIN情報取得実行結果」情報のセッション情報から情報を取得する
        BizSessionInfo session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // The back path repeats the forward setup, so returning from a later screen clears the
        // earlier search text and hides the result list and zero-hit label.
        session.ViewIdHistory.Add("CSCL0112");

        // 【項目取得・Viewへ設定】
        ItemTransferToView1();

        // 戻るボタン非表示
        IsShowBackButton = false;

        // 【item・Viewの状態 設定】
        UpdateViewToView1();

        return Task.FromResult<INavigationRequest>(NoNavigation);
    }
    #endregion

    #region イベントハンドラ
    /// <summary>
    /// 好みの金融機関名が見つからない場合(リンク)時処理
    /// </summary>
    private async Task<INavigationRequest> ExecCmdLinkNameSearchResultsNotFound()
    {
        // キャンセル命令
        _searchCancellationTokenSource?.Cancel();

        // 開く先のURL：金融機関名取得URL
        var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0112NotFoundLink;

        // ブラウザ起動
        await _platformUtility.OpenBrowser(url, BrowserMode.InAppBrowser);

        // The screen stays where it is; any pending search was cancelled first, so it won't
        // refresh the view behind the browser.
        return NoNavigation;
    }

    /// <summary>
    /// 検索文字列入力時処理
    /// </summary>
    private async Task<INavigationRequest> ExecCmdSearchBarTextChanged()
    {
        // キャンセル命令
        _searchCancellationTokenSource?.Cancel();

        // キャンセルTokenの生成
        _searchCancellationTokenSource = new CancellationTokenSource();
        // The token is kept in a local because the next keystroke replaces the field and cancels
        // this token. For example, with "ab" then "abc", the "ab" run may be cancelled while
        // awaiting GetBankListAsync. It then skips UpdateViewToView1, and only the "abc" run
        // refreshes the view.
        var cancellationToken = _searchCancellationTokenSource.Token;

        // 検索ボックスに入力された値が2文字以上の場合
        if (Entity.BankNameSearchText.Length >= 2)
        {
            // BankNameSearchCharacters is refreshed from the typed text only on this
            // two-or-more-character path.
            ItemTransferToView8();

            // 検索文字列を全角ひらがなに変換
            var jpCharacterUtility = new JapaneseCharacterConverter();
            // Only the Characters copy is converted. BankNameSearchText stays as typed, and
            // CheckInputStrings uses it for the length check and the converted copy for the other
            // checks.
            Entity.BankNameSearchCharacters = jpCharacterUtility.ToFullWidth(Entity.BankNameSearchCharacters);

            // 入力文字列チェック
            if (this.CheckInputStrings())
            {
                // CheckInputStrings returns true when it found an error, so this branch skips the
                // service query and hands the entity to ItemTransferToView4 instead.
                _cscl011200Service.ItemTransferToView4(Entity);
            }
            else
            {
                // 金融機関名情報取得
                // ここでcancelの可能性があるので、以降はcancelされていないかチェックする
                await _cscl011200Service.GetBankListAsync(Entity, cancellationToken);
            }
        }
        else
        {
            // Input shorter than two characters, for example one character, skips conversion,
            // validation and the query.
            _cscl011200Service.ItemTransferToView4(Entity);
        }

        // キャンセルされていない場合
        if (!cancellationToken.IsCancellationRequested)
        {
            // 項目取得・Viewへ設定
            UpdateViewToView1();
        }

        return NoNavigation;
    }

    /// <summary>
    /// 金融機関名リスト選択時処理(List行)
    /// </summary>
    /// <param name="selectItem">選択されたアイテム</param>
    private Task<INavigationRequest> ExecCmdBankNameItem(Cscl011200Item selectItem)
    {
        LogDebug($"START selectItem:{selectItem}");

        // キャンセル命令
        _searchCancellationTokenSource?.Cancel();

        // 【Model⇒Viewのマッピング】金融機関名情報 ※リストタップで指定準備が完了された金融機関名を選択された項目分を設定する
        ItemTransferToView5(selectItem);

        // The chosen bank's code and name are in the session before Cscl011700ViewModel is opened.
        return Task.FromResult<INavigationRequest>(NavigateTo<Cscl011700ViewModel>(false));
    }
    /// <summary>
    /// 入力画面に戻る場合（リンク）時処理
    /// </summary>
    private Task<INavigationRequest> ExecCmdLinkReturnStartDay()
    {
        // キャンセル命令
        _searchCancellationTokenSource?.Cancel();

        // 返金先口座情報クリア処理
        BizSessionInfo session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // A fresh instance replaces the refund account info, dropping any bank chosen earlier. The
        // base go-back behaviour is then used, even though the back button itself is hidden.
        session.RefundAccountInformation = new BizSessionInfo.RefundAccountInformationInnerClass();
        return base.ExecCmdGoBackBtnClick();
    }
    /// <summary>
    /// （リンク）返金先口座登録解除をしてサービス利用情報設定画面に戻る場合時処理
    /// </summary>
    private async Task<INavigationRequest> ExecCmdLinkCancleRefund()
    {
        // キャンセル命令
        _searchCancellationTokenSource?.Cancel();

        // 【ダイアログ】返金先口座登録解除をして、サービス利用情報設定画面に戻りますか
        var message = BusinessManager.GetMessage("MWCL000000060");
        // はい
        var dialogBtnTextPositive = BusinessManager.GetMessage("MWCL000000020");
        // いいえ
        var dialogBtnTextNegative = BusinessManager.GetMessage("MWCL000000061");
        // サービス利用情報設定画面に戻る
        var subText = BusinessManager.GetMessage("MWCL000000062");
        // Only a positive answer writes UserInfo and leaves the screen; declining stays here. The
        // search has been cancelled whichever answer is given.
        if (await Dialog.ShowConfirm(message, dialogBtnTextPositive, subText, dialogBtnTextNegative, DialogType.Normal))
        {
            // 【Model⇒Viewのマッピング】利用IC未登録＿IC情報取得実行結果
            ItemTransferToView6();
            // ItemTransferToView6 has set the list code and view id and cleared the result
            // message, ready for Cscl010100ViewModel.
            return NavigateTo(typeof(Cscl010100ViewModel));
        }
        return NoNavigation;
    }
    /// <summary>
    /// （リンク）変更をやめてサービス利用情報設定画面に戻る場合時処理
    /// </summary>
    private async Task<INavigationRequest> ExecCmdLinkCancleChanged()
    {
        // キャンセル命令
        _searchCancellationTokenSource?.Cancel();

        // 【ダイアログ】変更をやめて、サービス利用情報設定画面に戻りますか
        var message = BusinessManager.GetMessage("MWCL000000063");
        // はい
        var dialogBtnTextPositive = BusinessManager.GetMessage("MWCL000000021");
        // いいえ
        var dialogBtnTextNegative = BusinessManager.GetMessage("MWCL000000064");
        // サービス利用情報設定画面に戻る
        var subText = BusinessManager.GetMessage("MWCL000000065");
        // Same flow as the refund-cancel link, with its own message set. Both end in the same
        // ItemTransferToView6 values and the same destination.
        if (await Dialog.ShowConfirm(message,dialogBtnTextPositive, subText, dialogBtnTextNegative, DialogType.Normal))
        {
            // 【Model⇒Viewのマッピング】利用IC未登録＿IC情報取得実行結果
            ItemTransferToView6();
            return NavigateTo(typeof(Cscl010100ViewModel));
        }
        return NoNavigation;
    }
    #endregion

    #region 返金先口座登録のビジネスロジック
    /// <summary>
    /// [画面内項目]を該当項目にマッピング
    /// </summary>
    private void ItemTransferToView1()
    {
        // 「SF情報・BIN情報取得実行結果」情報のセッション情報から情報を取得する
        BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

        // 検索文字列
        Entity.BankNameSearchText = "";

        // 検索結果ゼロ件のラベル表示
        Entity.SearchResultsZeroLabelDisplayFlag = false;

        // 検索結果リスト
        Entity.SearchResultsListDisplayFlag = false;

        // 業務区分(判定時に使用)
        Entity.BusinessKbn = bizSessionInfo.BusinessKbn;

        // 検索結果リスト高さ
        Entity.HeightListView = 0;
    }

    /// <summary>
    /// 【Model⇒Viewのマッピング】金融機関名情報 ※リストタップで指定準備が完了された金融機関名を選択された項目分を設定する
    /// 「サービス利用情報取得情報のセッション」情報の該当箇所に以下の通り設定する
    /// </summary>
    /// <param name="selectItem">選択項目</param>
    private void ItemTransferToView5(Cscl011200Item selectItem)
    {
        // 「SF情報・BIN情報取得実行結果」情報のセッション情報から情報を取得する
        BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

        // 金融機関コード：選択した金融機関和名（親階層）
        bizSessionInfo.RefundAccountInformation.BankCode = selectItem.BankCode;

        // 金融機関名：選択した金融機関名（親階層）
        bizSessionInfo.RefundAccountInformation.BankName = selectItem.BankName;
    }

    /// <summary>
    /// 「USER情報(SF情報・BIN情報取得実行結果)」情報のセッション情報に以下の通り設定する
    /// </summary>
    private void ItemTransferToView6()
    {
        // 「USER情報(SF情報・BIN情報取得実行結果)」情報のセッション情報から情報を取得する
        UserInfo UserInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

        // リスト参照コード：ICOCAサービスリスト
        UserInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.Finance;

        // 画面ID：CSCL0112
        UserInfo!.LandeniaListInfo.ViewId = "CSCL0112";

        // 結果メッセージ：null
        UserInfo.LandeniaListInfo.ResultMessage = null;
    }

    /// <summary>
    /// 検索文字列・・・Viewの実際検索文字をmodelに設定
    /// </summary>
    private void ItemTransferToView8()
    {
        // This copy is the value that the full-width conversion and the input checks later work
        // on.
        Entity.BankNameSearchCharacters = Entity.BankNameSearchText;
    }

    /// <summary>
    /// 画面表示項目の状態を設定
    /// </summary>
    private void UpdateViewToView1()
    {
        // 指定する金融機関の名称を半角カタカナで入力してください。（2文字以上）
        Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000080");

        // 入力候補が数十件以上となることがあります。半角カタカナで様々な語句を入力してください。
        Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000223");

        // 検索画面に一致する(該当する)情報がありません。
        // ※「検索(金融機関名)」項目に入力された文字列に一致する情報(行)がない場合、かつ、入力文字列の文字数が2文字以上ある場合表示する。
        if (Entity.SearchResultsZeroLabelDisplayFlag)
        {
            // ItemTransferToView1 resets this flag on each arrival; after that, the label's
            // visibility just mirrors whatever value the flag holds on Entity.
            Entity.SearchResultsZeroLabelIsVisiable = true;
        }
        else
        {
            Entity.SearchResultsZeroLabelIsVisiable = false;
        }

        // 「検索(金融機関名)」項目に入力された文字列に一致する情報(行)がある場合、かつ、入力文字列の文字数が2文字以上ある場合表示する。
        if (Entity.SearchResultsListDisplayFlag)
        {
            Entity.SearchResultsListIsVisiable = true;
        }
        else
        {
            Entity.SearchResultsListIsVisiable = false;
        }

        // 「申請種別」＝変更の場合表示
        if (Entity.BusinessKbn == BusinessKbn.Change)
        {
            // The return-to-input link is shown only when BusinessKbn is Change.
            Entity.LinkReturnToInputIsVisiable = true;
        }
        else
        {
            Entity.LinkReturnToInputIsVisiable = false;
        }

        // $1 利用申込(CSCL0101）の場合は非表示
        // $2 申請種別(返金先口座登録状況)＝登録または、申請区分＝変更で
        // 　返金口座登録済の場合表示
        if (Entity.BusinessKbn != BusinessKbn.Application &&
            Entity.BusinessKbn != BusinessKbn.Change)
        {
            // The refund-cancel link shows for any BusinessKbn except Application and Change. The
            // cancel-change link shows for exactly those two, so the two links are never visible
            // at the same time.
            Entity.LinkCancelRefundIsVisiable = true;
        }
        else
        {
            Entity.LinkCancelRefundIsVisiable = false;
        }

        // $1 返金先口座登録(CSCL0111)の場合、もしくは変更をやめてサービス利用情報設定画面に戻るリンクの場合は表示
        if (Entity.BusinessKbn == BusinessKbn.Application ||
            Entity.BusinessKbn == BusinessKbn.Change)
        {
            Entity.LinkCancelTheChangeIsVisiable = true;
        }
        else
        {
            Entity.LinkCancelTheChangeIsVisiable = false;
        }
    }

    /// <summary>
    /// 入力文字列チェック
    /// </summary>
    private bool CheckInputStrings()
    {
        // ラベル[金融機関名]
        var ElementName = BusinessManager.GetMessage("MICL000000419");

        // 入力検索チェック処理
        var message = BusinessManager.CheckRequiredInput(Entity.BankNameSearchCharacters, ElementName);

        // メッセージが取得できない場合は、次のチェックを行う
        if (String.IsNullOrEmpty(message))
        {
            // The checks run in order: required input, then a length check on the typed text with
            // bounds 2 and 40, then CheckBranchName on the converted characters. Each runs only if
            // the one before returned nothing, so the first message found is the one kept.
            message = BusinessManager.CheckNumberOfDigits(
                Entity.BankNameSearchText,
                2,
                40,
                ElementName
            );
        }

        if (String.IsNullOrEmpty(message))
        {
            message = BusinessManager.CheckBranchName(Entity.BankNameSearchCharacters, ElementName);
        }

        // エラーフラグ・・・入力エラーメッセージ編集
        if (String.IsNullOrEmpty(message))
        {
            Entity.BankNameSearchErrorMessageIsVisiable = false;
            // A null or empty message is stored as it is, which clears any earlier error text.
            Entity.BankNameSearchErrorMessageText = message;
        }
        else
        {
            Entity.BankNameSearchErrorMessageIsVisiable = true;
            Entity.BankNameSearchErrorMessageText = message;
        }

        // The result is true when there is an error message, which is the opposite of "input is
        // valid"; ExecCmdSearchBarTextChanged depends on this meaning.
        return !String.IsNullOrEmpty(Entity.BankNameSearchErrorMessageText);
    }
    #endregion
}
