/*
 * Runs the confirmation screen shown before a section change, with agree, disagree and cancel
 * actions. Forward initialization validates the data class and, for the lost-pass renewal kind,
 * awaits BusinessManager.CheckInsideGate. After arrival, the screen records its ID in
 * ViewIdHistory, copies the business kind and a reservation flag into Entity, hides the back
 * button when that flag is set, and sets guidance visibility. Agreeing either fetches a
 * commuter-pass token and stores a web-view request before going to Cscl070200, or goes to
 * Cscl030500. Disagreeing, and a confirmed cancel, each write a result into the user session
 * before returning to Cscl010100.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl03;
using LANDENIA.Models.DataModel;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl07;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using TorvaRia.MitSdk;

namespace LANDENIA.ViewModels.Cscl03
{
    [ScreenInfo("Cscl031600", "区間変更確認案内")]
    public class Cscl031600ViewModel : BaseViewModel
    {
        #region プロパティ

        // 予約内容エンティティ
        private Cscl031600Entity _entity;

        public Cscl031600Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }
        #endregion

        #region サービス

        private readonly Cscl031600Service _service;

        private readonly IPlatformUtility _platformUtility;

        #endregion

        #region コンストラクタ
        public Cscl031600ViewModel(Cscl031600Service cscl031600Service, IPlatformUtility platformUtility)
        {
            _entity = new Cscl031600Entity();
            _service = cscl031600Service;
            _platformUtility = platformUtility;

            // ボタンのクリック時アクションの設定
            CmdAgreeAndNextClick = CreateCommand(nameof(CmdAgreeAndNextClick), ExecCmdAgreeAndNextClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);
            // This is the only command here created without an indicatorVisual argument, and its
            // handler is synchronous.
            CmdNotAgreeClick = CreateCommand(nameof(CmdNotAgreeClick), ExecCmdNotAgreeClick);
            CmdCancelClick = CreateCommand(nameof(CmdCancelClick), ExecCmdCancelClick, indicatorVisual: IFwDialog.IndicatorVisual.Normal);
        }
        #endregion

        #region ナビゲーション処理

        #region 進ナビゲーション

        /// <summary>
        /// 画面間ナビゲーションでの画面初期化前に実施する処理
        /// </summary>
        protected override async System.Threading.Tasks.Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // Validation below runs for every kind; only the gate check depends on BusinessKbn.
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 入力チェック（社員番号通勤定期未所持者用）
            BusinessManager.ValidateDataClass("Cscl0316", BusinessManager.EventFrontNavigate);

            // 内だめ同期
            if (bizInfo.BusinessKbn == BusinessKbn.LOST_COMMUTER_PASS_RENEWAL)
            {
                // Awaited only for LOST_COMMUTER_PASS_RENEWAL; other kinds skip it, and
                // initialization still returns Succeed.
                await BusinessManager.CheckInsideGate();
            }

            return NavigationInitilizeResult.Succeed;
        }
        /// <summary>
        /// 画面間ナビゲーション完了後に実施する処理
        /// </summary>
        protected override System.Threading.Tasks.Task<INavigationRequest> OnFrontNavigated()
        {
            // 履歴登録
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // History is recorded first. ItemTransfer1 must then run before the back-button choice
            // and UpdateViewToView, because both read Entity fields that it fills.
            bizInfo.ViewIdHistory.Add("CSCL0316");

            // 連携情報設定
            ItemTransfer1();

            // 戻るボタン制御 SA状態:非表示 / SA状態以外:表示
            if (Entity.CommuterPassReservationInfo)
            {
                // SA状態
                this.IsShowBackButton = false;
            }
            else
            {
                // The back button is shown whenever the reservation flag is false.
                this.IsShowBackButton = true;
            }

            // 画面更新処理
            UpdateViewToView();

            return System.Threading.Tasks.Task.FromResult(NoNavigation);
        }
        #endregion
        #region 戻るナビゲーション

        /// <summary>
        /// Only delegates to the base class, so back-button handling here matches BaseViewModel.
        /// </summary>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // 基底クラスのExecCmdGoBackBtnClickを呼び出す
            return base.ExecCmdGoBackBtnClick();
        }
        #endregion

        #endregion

        #region コマンド

        #region コマンドプロパティ
        /// <summary>
        /// 「同意して次へ」リンク のコマンド
        /// </summary>
        public System.Windows.Input.ICommand CmdAgreeAndNextClick { get; }

        /// <summary>
        /// 「同意しない」 のコマンド
        /// </summary>
        public System.Windows.Input.ICommand CmdNotAgreeClick { get; }

        /// <summary>
        /// 「取止め・処理中断」リンク のコマンド
        /// </summary>
        public System.Windows.Input.ICommand CmdCancelClick { get; }

        #endregion

        #region コマンド実体
        /// <summary>
        ///「同意して次へ」リンク  のクリック時アクション
        /// </summary>
        private async Task<INavigationRequest> ExecCmdAgreeAndNextClick()
        {
            // 1. 処理区分が”30（通勤忘れ定期券再発行）”の場合
            if (BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn == BusinessKbn.LOST_COMMUTER_PASS_RENEWAL)
            {
                // 1.1. 通勤Web情報取得処理
                await _service.GenerateCommuterPassTokenAsync();

                // 1.2. 連携情報セッション登録
                ItemTransfer3();

                // 1.3. 通勤Web遷移（CSCL0702-00）
                return NavigateTo<Cscl070200ViewModel>();
            }

            // 2. 処理区分が”34（通勤定期以外の区間変更）”の場合
            // 2.1. 区間変更情報登録確認画面（CSCL0305-00）
            return NavigateTo<Cscl030500ViewModel>();
        }

        /// <summary>
        /// 「同意しない」 のクリック時アクション
        /// </summary>

        private INavigationRequest ExecCmdNotAgreeClick()
        {
            // 1.1. 連携情報セッション登録
            ItemTransfer8();

            // 1.2 ICOCA券売機トップ画面（CSCL0101-00）
            return NavigateTo<Cscl010100ViewModel>(true);
        }

        /// <summary>
        /// 「取止め・処理中断」リンク のクリック時アクション
        /// </summary>
        private async Task<INavigationRequest> ExecCmdCancelClick()
        {
            // 1. 「取り消しますか？」ダイアログを表示
            string title = BusinessManager.GetMessage("MWCL000000127", new object[] { });
            string message = BusinessManager.GetMessage("MWCL000000030", new object[] { });
            string option1Text = BusinessManager.GetMessage("MWCL000000128", new object[] { });
            string option2Text = BusinessManager.GetMessage("MWCL000000129", new object[] { });
            // A true result cancels the reservation, writes the session result, and returns to
            // Cscl010100, in that order. The EDIT_CONFIRMATION message is therefore stored only
            // after CancelReservationAsync completes.
            bool result = await Dialog.ShowConfirm(title, message, option2Text, option1Text);
            if (result)
            {
                // 1.1. 予約取消処理
                await _service.CancelReservationAsync();

                // 1.2. 連携情報セッション登録
                ItemTransfer6();

                // 1.3 ICOCA券売機トップ画面（CSCL0101-00）
                return NavigateTo<Cscl010100ViewModel>(true);
            }
            else
            {
                // Declining leaves the reservation and the user session untouched and keeps the
                // user on this screen.
                return NoNavigation;
            }
        }
        #endregion

        #endregion

        #region 画面間連携

        /// <summary>
        /// 画面連携データの入力チェック前の項目編集処理
        /// </summary>
        private void ItemTransfer1()
        {
            // 処理区分の取得
            var initBizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 社員番号通勤定期を取得
            var menuInfo = BusinessManager.Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.GetCommuterPassMenuResult>();

            // 同意チェックボックスECの初期化
            Entity.BusinessKbn = initBizInfo.BusinessKbn;
            // The agree checkbox starts unchecked on every forward arrival.
            Entity.AgreeCheck = false;
            // Read from the commuter-pass menu result in the business session. The value both
            // decides the back button and is kept in Entity.
            Entity.CommuterPassReservationInfo = menuInfo.CardList.CommuterPassInfo.Condition.ReservationChangeSectionFlag;
        }

        // CSCL0316＞CSCL0702
        private void ItemTransfer3()
        {
            // CPMDFlag compares ViewIdHistory[^2], the second-to-last entry. Since
            // OnFrontNavigated appended CSCL0316 last, that entry is the previous screen. Example:
            // a history ending CSCL0301, CSCL0316 gives "1", and any other previous screen gives
            // "0". The history must hold at least two entries. BusinessKbn is sent as the text of
            // its integer value.
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Read from the business session right after GenerateCommuterPassTokenAsync completes.
            // Only the first entry's token is used, so CardList must hold at least one item.
            var cardList = BusinessManager.Session.Get<IBusinessSessionStore, GenerateCommuterPassTokenResult>();

            // 4. 連携情報セッション格納データ編集
            bizInfo.WebViewCooperationInfo = new BizSessionInfo.WebViewCooperationInfoInnerClass()
            {
                URL = "/cc/commuter/CSWV0304.do",
                StartupParam = new BizSessionInfo.StartupParamInnerClass[]
                {
                    new() { Key = "BusinessKbn", Value = ((int)bizInfo.BusinessKbn).ToString() },
                    new() { Key = "CPToken", Value = cardList.CardList[0].TokenInfo.Token },
                    new() { Key = "CPMDFlag", Value = bizInfo.ViewIdHistory[^2] == "CSCL0301" ? 1.ToString() : 0.ToString() },
                }
            };
        }

        // CSCL0316＞CSCL0101 セッション格納用
        private void ItemTransfer6()
        {
            // Marks the top screen's cross-screen data as EDIT_CONFIRMATION with the MICL000000264
            // message. This runs only on a confirmed cancel.
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // IポケTOP画面跨ぎセッション格納データ編集
            userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.EDIT_CONFIRMATION;
            userInfo.LandeniaListInfo.ViewId = "CSCL0316";
            userInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000264");
        }

        // CSCL0316＞CSCL0101 セッション格納用
        private void ItemTransfer8()
        {
            // On the disagree path the code is NORMAL with a null message, so no result text is
            // carried over. ViewId is CSCL0316 in both cases.
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // IポケTOP画面跨ぎセッション格納データ編集
            userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.NORMAL;
            userInfo.LandeniaListInfo.ViewId = "CSCL0316";
            userInfo.LandeniaListInfo.ResultMessage = null;
        }
        #endregion

        #region 画面更新処理

        /// <summary>
        /// Guidance1 and the cancel link follow the same test: each is visible only for
        /// SECTION_CHANGE_NON_COMMUTER_PASS. Example: LOST_COMMUTER_PASS_RENEWAL hides both, so
        /// that kind has no cancel link on this screen.
        /// </summary>
        private void UpdateViewToView()
        {
            // 1. 処理区分が“34（通勤定期以外の区間変更）”の場合、案内1を表示する
            if (Entity.BusinessKbn == BusinessKbn.SECTION_CHANGE_NON_COMMUTER_PASS)
            {
                Entity.Guidance1VisibleFlag = true;
            }
            else
            {
                Entity.Guidance1VisibleFlag = false;
            }

            // 2. メッセージ表示
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000262");
            // Message texts are reloaded on every forward arrival, whatever the kind.
            Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000263");
            Entity.Guidance4Text = BusinessManager.GetMessage("MICL000000323");

            // 3. 通勤定期区間変更処理の取止め・処理中断リンク表示
            if (Entity.BusinessKbn == BusinessKbn.SECTION_CHANGE_NON_COMMUTER_PASS)
            {
                Entity.CancelLinkVisibleFlag = true;
            }
            else
            {
                Entity.CancelLinkVisibleFlag = false;
            }

        }
        #endregion

        /// <summary>
        /// ナビゲーション初期化処理(戻り方向用)。
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Back arrival skips the validation and CheckInsideGate that forward initialization
            // runs.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// ナビゲーション完成後の表示処理(戻り方向用)。
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // Only history is recorded here. Entity, the back-button state and the guidance keep
            // the values from the last forward arrival.
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0316");
            return Task.FromResult(NoNavigation);
        }
    }
}
