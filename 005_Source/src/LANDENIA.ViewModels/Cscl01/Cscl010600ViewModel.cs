/*
 * Drives a screen with two two-choice lists, voice guidance and stored-fare balance use, and saves
 * them back to the IC card. Before the screen opens, the data class is checked and the device's
 * local IC card info is read through the service. After forward navigation, a deep copy of the
 * entity is filled from the first card in ReadDeviceLocalICCardInfoResult, given its labels, and
 * bound in one step. A list tap moves the selection to the other entry and sets ListChangeFlg,
 * which enables the decision button. Enter checks both selections, awaits the service update,
 * writes the result into UserInfo and navigates to Cscl010100ViewModel.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;

namespace LANDENIA.ViewModels.Cscl01;

/// <summary>
/// サービス利用情報設定ViewModel srCSCL0106-00
/// </summary>
[ScreenInfo(screenId: "Cscl010600", screenName: "サービス利用情報設定")]
public class Cscl010600ViewModel : BaseViewModel
{
    #region フィールド
    /// <summary>
    /// サービス利用情報設定画面サービス
    /// </summary>
    private readonly Cscl010600Service _cscl010600Service;
    #endregion

    #region パブリックプロパティ
    /// <summary>
    /// バインドエンティティ
    /// </summary>
    public Cscl010600Entity Entity
    {
        get
        {
            return _entity;
        }
        set
        {
            // OnFrontNavigated assigns a fully built copy through this setter in one step, rather
            // than changing the bound instance piece by piece.
            SetProperty(ref _entity, value);
        }
    }
    #endregion

    #region プライベートプロパティ
    /// <summary>
    /// バインドエンティティ
    /// </summary>
    private Cscl010600Entity _entity = new();
    #endregion

    #region コマンドプロパティ

    /// <summary>
    /// リスト選択時コマンド(音声案内)を設定します
    /// </summary>
    public ICommand CmdItemVoiceGuidanceSelected { get; }

    /// <summary>
    /// リスト選択時コマンド(残額利用)を設定します
    /// </summary>
    public ICommand CmdItemSfAvailabilitySelected { get; }

    /// <summary>
    /// [決定]ボタンクリック時コマンドを設定します
    /// </summary>
    public ICommand CmdBtnEnter { get; }

    #endregion

    #region コンストラクタ
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="cscl010600Service">サービス利用情報設定画面サービス</param>
    public Cscl010600ViewModel( Cscl010600Service cscl010600Service )
    {
        // サービスを保持
        _cscl010600Service = cscl010600Service;

        // コマンドの初期化
        CmdItemVoiceGuidanceSelected = CreateCommand<ItemListView>(
            nameof(CmdItemVoiceGuidanceSelected),
            ExecCmdItemVoiceGuidanceSelected,
            IFwDialog.IndicatorVisual.Invisible, true, true );
        // Both list commands receive the tapped ItemListView and show no progress indicator; their
        // handlers only change the in-memory entity.
        CmdItemSfAvailabilitySelected = CreateCommand<ItemListView>(
            nameof(CmdItemSfAvailabilitySelected),
            ExecCmdItemSfAvailabilitySelected,
            IFwDialog.IndicatorVisual.Invisible, true, true );
        // The long-process indicator is used here because this handler awaits the service update.
        CmdBtnEnter = CreateCommand(
            nameof(CmdBtnEnter),
            ExecCmdBtnEnter,
            IFwDialog.IndicatorVisual.LongProcessAnimation, true, true );
    }
    #endregion

    #region オーバーライドメソッド

    /// <summary>
    /// 戻るボタン押下時処理
    /// </summary>
    protected override Task<INavigationRequest> ExecCmdGoBackBtnClick( )
    {
        return base.ExecCmdGoBackBtnClick( );
    }
    #endregion

    #region メソッド
    /// <summary>
    /// リスト選択時コマンド(音声案内)
    /// </summary>
    private Task<INavigationRequest> ExecCmdItemVoiceGuidanceSelected( ItemListView item )
    {
        // 入力チェック
        if ( item.ItemText == Entity.LstVoiceGuidances[ 0 ].ItemText && Entity.LstVoiceGuidances[ 1 ].ItemIsSelected )
        {
            // Tapping entry 0 while entry 1 is selected moves the selection to entry 0.
            // ListChangeFlg is what UpdateViewToView turns into an enabled decision button. A
            // later tap that restores the first choice leaves the flag true.
            Entity.LstVoiceGuidances[ 0 ].ItemIsSelected = true;
            Entity.LstVoiceGuidances[ 1 ].ItemIsSelected = false;
            Entity.ListChangeFlg = true;
        }
        else if ( item.ItemText == Entity.LstVoiceGuidances[ 1 ].ItemText && Entity.LstVoiceGuidances[ 0 ].ItemIsSelected )
        {
            // The mirror case: tapping entry 1 while entry 0 is selected.
            Entity.LstVoiceGuidances[ 0 ].ItemIsSelected = false;
            Entity.LstVoiceGuidances[ 1 ].ItemIsSelected = true;
            Entity.ListChangeFlg = true;
        }
        else
        {
            // Tapping the entry that is already selected changes nothing. The match is made on
            // ItemText, so it depends on the texts UpdateViewToView assigned.
            return Task.FromResult<INavigationRequest>( NoNavigation );
        }

        // リストの選択項目を更新
        Entity.VoiceGuidanceSelectedItem = item;

        // 画面入力項目初期化
        UpdateViewToView( Entity );

        // The screen stays; the new selection is only held in Entity until [決定] sends it.
        return Task.FromResult<INavigationRequest>( NoNavigation );
    }
    /// <summary>
    /// リスト選択時コマンド(残額利用)
    /// </summary>
    private Task<INavigationRequest> ExecCmdItemSfAvailabilitySelected( ItemListView item )
    {
        // 入力チェック
        if ( item.ItemText == Entity.LstSfAvailability[ 0 ].ItemText && Entity.LstSfAvailability[ 1 ].ItemIsSelected )
        {
            // Same toggle for the balance-use list. ListChangeFlg is shared with the voice list,
            // so a change in either list enables the decision button.
            Entity.LstSfAvailability[ 0 ].ItemIsSelected = true;
            Entity.LstSfAvailability[ 1 ].ItemIsSelected = false;
            Entity.ListChangeFlg = true;
        }
        else if ( item.ItemText == Entity.LstSfAvailability[ 1 ].ItemText && Entity.LstSfAvailability[ 0 ].ItemIsSelected )
        {
            Entity.LstSfAvailability[ 0 ].ItemIsSelected = false;
            Entity.LstSfAvailability[ 1 ].ItemIsSelected = true;
            Entity.ListChangeFlg = true;
        }
        else
        {
            // Re-tapping the selected balance-use entry leaves the entity and button state as they
            // were.
            return Task.FromResult<INavigationRequest>( NoNavigation );
        }

        // リストの選択項目を更新
        Entity.SfAvailabilitySelectedItem = item;

        // 画面入力項目初期化
        UpdateViewToView( Entity );

        return Task.FromResult<INavigationRequest>( NoNavigation );
    }
    /// <summary>
    /// [決定]ボタン
    /// </summary>
    private async Task<INavigationRequest> ExecCmdBtnEnter( )
    {
        // 入力チェック
        ValidateInputForListView( );

        //「音声案内」「SF残額利用」設定更新
        await _cscl010600Service.UpdateICCardServiceInfoAsync(Entity);

        //「USER情報(SF情報・BIN情報取得実行結果)」を取得する
        ItemTransferToUserInfo();

        // This is reached only if neither selection check threw and the awaited update completed.
        // By then ItemTransferToUserInfo has set the list code, view id and result message that
        // the next screen can read from UserInfo.
        return NavigateTo<Cscl010100ViewModel>();
    }
    #endregion

    #region オーバーライドメソッド
    /// <summary>
    /// 初期表示イベント(本画面で使用するサーバリクエスト情報の設定を行う)
    /// </summary>
    protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize( )
    {
        // DataClassチェック処理（ユーザまたは端末のみレセプションが更新されている場合はエラー）
        BusinessManager.ValidateDataClass("Cscl0106",BusinessManager.EventFrontNavigate); 

        // 端末IC状態チェック
        await _cscl010600Service.ReadDeviceLocalICCardInfoAsync();

        // Succeed is returned only after both calls complete. ItemTransferToView later reads
        // ReadDeviceLocalICCardInfoResult from the business session, so it relies on this
        // initialization having run first.
        return NavigationInitilizeResult.Succeed;
    }
    /// <summary>
    /// 前方遷移後処理(起動元サーバ通信結果をもとに起動先画面の表示用項目を調整する)
    /// </summary>
    protected override Task<INavigationRequest> OnFrontNavigated( )
    {
        // 「SF情報・BIN情報取得実行結果」情報のセッション情報から情報を取得する
        BizSessionInfo session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Both forward and back navigation append "CSCL0106", so the history gets one entry for
        // every arrival, returns included.
        session.ViewIdHistory.Add("CSCL0106");

        // バインディングエンティティを一時退避(ローカルEntity)
        Cscl010600Entity localEntity = CopyUtility.DeepCopy(Entity);

        // バインディングエンティティの設定
        ItemTransferToView(localEntity);

        // 画面入力項目初期化
        UpdateViewToView(localEntity);

        // ItemTransferToView must run before UpdateViewToView, because it creates the two lists
        // that UpdateViewToView indexes at [0] and [1]. The finished copy then replaces the bound
        // entity.
        Entity = localEntity;

        return Task.FromResult<INavigationRequest>( NoNavigation );
    }
    /// <summary>
    /// 遷移先での初期化前処理(サーバ通信結果をもとに起動先画面の表示用項目を調整する)
    /// </summary>
    protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize( )
    {
        // Back navigation needs no device read or validation; the entity built on the forward pass
        // is kept.
        return Task.FromResult(NavigationInitilizeResult.Succeed);
    }
    /// <summary>
    /// 遷移先での初期化完了後(フォーカスコントロールがnullの状態)処理
    /// </summary>
    protected override Task<INavigationRequest> OnBackNavigated( )
    {
        // 「SF情報・BIN情報取得実行結果」情報のセッション情報から情報を取得する
        BizSessionInfo session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Only the history is updated here; the lists and selections keep the state they had when
        // the user left.
        session.ViewIdHistory.Add("CSCL0106");

        return Task.FromResult<INavigationRequest>( NoNavigation );
    }
    #endregion

    #region 利用IC登録・チャージ設定情報変更（定期）のビジネスロジック

    /// <summary>
    /// SF情報・BIN情報取得実行結果情報のセッション情報から情報を取得する
    /// </summary>
    private void ItemTransferToView(Cscl010600Entity cscl010600Entity)
    {
        // サービス利用情報設定取得設定
        cscl010600Entity.LstVoiceGuidances = new ObservableCollection<ItemListView>()
        {
            new ItemListView {  },
            new ItemListView {  },
        };

        // SF残額利用設定
        cscl010600Entity.LstSfAvailability = new ObservableCollection<ItemListView>()
        {
            new ItemListView {  },
            new ItemListView {  },
        };

        // 端末IC情報取得実行結果情報をセッションより取得
        ReadDeviceLocalICCardInfoResult localIcInfo = BusinessManager.Session.Get<IBusinessSessionStore, ReadDeviceLocalICCardInfoResult>();

        // 音声案内：低残額通知ゲート
        if (localIcInfo.CardList[ 0 ].IsLowBalanceGateNotificationEnabled )
        {
            // Only CardList[0] is consulted. A true flag selects entry 0, a false one selects
            // entry 1, so exactly one entry per list is selected and it also becomes the
            // SelectedItem. For example, IsLowBalanceGateNotificationEnabled false leaves
            // LstVoiceGuidances[1] selected.
            cscl010600Entity.LstVoiceGuidances[0].ItemIsSelected = true;
            cscl010600Entity.VoiceGuidanceSelectedItem = cscl010600Entity.LstVoiceGuidances[0];
        }
        else
        {
            cscl010600Entity.LstVoiceGuidances[1].ItemIsSelected = true;
            cscl010600Entity.VoiceGuidanceSelectedItem = cscl010600Entity.LstVoiceGuidances[1];
        }

        // SF残額利用設定
        if (localIcInfo.CardList[ 0 ].IsBalanceAllowedForCommute )
        {
            // Same mapping for the balance-use list: IsBalanceAllowedForCommute true selects entry
            // 0, false selects entry 1.
            cscl010600Entity.LstSfAvailability[0].ItemIsSelected = true;
            cscl010600Entity.SfAvailabilitySelectedItem = cscl010600Entity.LstSfAvailability[0];
        }
        else
        {
            cscl010600Entity.LstSfAvailability[1].ItemIsSelected = true;
            cscl010600Entity.SfAvailabilitySelectedItem = cscl010600Entity.LstSfAvailability[1];
        }

        // リスト変更フラグをfalseに設定
        cscl010600Entity.ListChangeFlg = false;
    }

    /// <summary>
    /// 取得したSF情報・BIN情報からUSER情報オブジェクトに格納用
    /// </summary>
    private void ItemTransferToUserInfo()
    {
        // セッション情報「USER情報(SF情報・BIN情報取得実行結果)」をセッション情報より取得する
        UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

        // セッション情報「USER情報(SF情報・BIN情報取得実行結果)」に以下の通り設定する
        userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.ICList;

        // 遷移元画面
        userInfo!.LandeniaListInfo.ViewId = "CSCL0106";

        // メッセージ　MICL000000040
        userInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000040");
    }
    /// <summary>
    /// エンティティの値を画面オブジェクト用にマッピング
    /// </summary>
    private void UpdateViewToView(Cscl010600Entity cscl010600Entity)
    {
        // ラベル[音声・案内]
        cscl010600Entity.LstVoiceGuidances[ 0 ].ItemText = BusinessManager.GetMessage("MICL000000329");
        // The handlers compare tapped items against these texts, so both lists need them set
        // before any tap is handled.
        cscl010600Entity.LstVoiceGuidances[ 1 ].ItemText = BusinessManager.GetMessage("MICL000000330");

        // ラベル[音声・案内]
        cscl010600Entity.Guidance3Text = BusinessManager.GetMessage("MICL000000037");

        // ラベル[残額利用]
        cscl010600Entity.LstSfAvailability[ 0 ].ItemText = BusinessManager.GetMessage("MICL000000331");
        cscl010600Entity.LstSfAvailability[ 1 ].ItemText = BusinessManager.GetMessage("MICL000000332");

        // ラベル[残額利用]
        cscl010600Entity.Guidance4Text = BusinessManager.GetMessage("MICL000000038");

        // ラベル[決定]
        cscl010600Entity.Guidance5Text = BusinessManager.GetMessage("MICL000000039");

        // 各項目に変更入力がある場合のみ[決定]ボタンを表示する
        if (cscl010600Entity.ListChangeFlg)
        {
            // [決定]ボタン
            cscl010600Entity.BtnDecisionIsEnabled = true;
        }
        else
        {
            // [決定]ボタン
            cscl010600Entity.BtnDecisionIsEnabled = false;
        }
    }
    /// <summary>
    /// 選択項目入力チェック
    /// </summary>
    private void ValidateInputForListView()
    {
        // 音声案内
        var message = BusinessManager.CheckListSelection(
            Entity.VoiceGuidanceSelectedItem,
            BusinessManager.GetMessage("MICL000000417"));
        // The message CheckListSelection returns is not shown; any non-empty result aborts with
        // the same code pair. The throw happens before the service update, so nothing is written.
        if (message != string.Empty)
        {
            throw new AppAbortException("MECL000050001", "9003");
        }

        // SF残額利用
        message = BusinessManager.CheckListSelection(
            Entity.SfAvailabilitySelectedItem,
            BusinessManager.GetMessage("MICL000000418"));
        if (message != string.Empty)
        {
            // The balance-use check runs only after the voice-guidance check has passed, and it
            // fails the same way.
            throw new AppAbortException("MECL000050001", "9003");
        }
    }
    #endregion
}
