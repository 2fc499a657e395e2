/*
 * Shows the refund-guidance agreement screen, whose wording and back-button state depend on
 * whether the commuter pass has a refund reservation. Before front display it validates the
 * "Cscl0132" data class and awaits an inside-gate check. On arrival it records "CSCL0132" in view
 * history, reads the reservation flag from the cached GetCommuterPassMenu result and sets the
 * guidance. Agreeing moves to Cscl012800ViewModel; declining writes an Unknown list code into the
 * user session and moves to Cscl010100ViewModel.
 */
using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Navigation;
using LANDENIA.Models.Cscl01;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl01
{
    /// <summary>
    /// 定期券払いもどし案内同意画面
    /// </summary>
    [ScreenInfo("Cscl013200", "定期券払いもどし案内同意")]
    public class Cscl013200ViewModel : BaseViewModel
    {
        /// <summary>
        /// Created in the constructor, so OnFrontNavigated can set its properties directly.
        /// </summary>
        private Cscl013200Entity _entity;
        /// <summary>
        /// エンティティ
        /// </summary>
        public Cscl013200Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }

        /// <summary>
        /// 「同意して次へ」
        /// </summary>
        public ICommand CmdAgreeAndNext { get; }

        /// <summary>
        /// 「同意しない」
        /// </summary>
        public ICommand CmdNotAgree { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Cscl013200ViewModel()
        {
            Entity = new Cscl013200Entity();

            // 「同意して次へ」
            CmdAgreeAndNext = CreateCommand(nameof(CmdAgreeAndNext), ExecCmdAgreeAndNext);

            // 「同意しない」
            CmdNotAgree = CreateCommand(nameof(CmdNotAgree), ExecCmdNotAgree);
        }

        /// <summary>
        /// <see cref="OnFrontNavigatingInitialize"/>オーバーライド
        /// </summary>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            //ビューデータクラスの妥当性チェック
            BusinessManager.ValidateDataClass("Cscl0132", BusinessManager.EventFrontNavigate);

            // 在改札チェック
            await BusinessManager.CheckInsideGate();

            // Returned only after both the data-class validation and the awaited inside-gate check
            // have completed.
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// <see cref="OnFrontNavigated"/>オーバーライド
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // Each front arrival appends "CSCL0132" to the history, so repeated visits add
            // repeated entries.
            var sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            sessionData.ViewIdHistory.Add("CSCL0132");

            // GetCommuterPassMenuの実行結果をセッション情報から取得
            var commuterMenuInfo = BusinessManager.Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.GetCommuterPassMenuResult>();

            //払い戻し予約ありを設定
            Entity.CommuterPassReservationInfo = commuterMenuInfo.CardList.CommuterPassInfo.Condition.RefundReservationFlag;

            //画面表示用データの設定
            UpdateViewToView();

            // Entity is edited in place here, not replaced through its setter.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// <see cref="OnBackNavigatingInitialize"/>オーバーライド
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// <see cref="OnBackNavigated"/>オーバーライド
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // Back arrival only records history; the reservation flag and guidance from the last
            // front arrival are kept.
            var sessionData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            sessionData.ViewIdHistory.Add("CSCL0132");
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// <see cref="CmdAgreeAndNext"/>実行メソッド
        /// </summary>
        private INavigationRequest ExecCmdAgreeAndNext()
        {
            return NavigateTo<Cscl012800ViewModel>();
        }

        /// <summary>
        /// <see cref="CmdNotAgree"/>実行メソッド
        /// </summary>
        private INavigationRequest ExecCmdNotAgree()
        {
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            // Before leaving, the user session records this screen as the origin with an Unknown
            // code and no result message.
            userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.Unknown;
            userInfo.LandeniaListInfo.ViewId = "CSCL0132";
            userInfo.LandeniaListInfo.ResultMessage = null;

            return NavigateTo<Cscl010100ViewModel>();
        }
        /// <summary>
        /// With no refund reservation the back button and guidance 1 (MICL000000240) are shown;
        /// with one, the back button is hidden and guidance 2 (MICL000000241) is shown, and only
        /// the visible guidance text is assigned.
        /// </summary>
        private void UpdateViewToView()
        {
            //定期券払い戻し予約の有無によって表示を変更
            if (Entity.CommuterPassReservationInfo == false)
            {
                // プロパティ［バックボタン使用可否］を使用する。
                IsShowBackButton = true;
                // ガイダンス①文言　設定
                Entity.Guidance1IsVisible = true;
                Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000240");
                // ガイダンス②文言　非表示
                Entity.Guidance2IsVisible = false;
            }
            else
            {
                // プロパティ［バックボタン使用可否］を不使用とする。
                IsShowBackButton = false;
                // ガイダンス①文言　非表示
                Entity.Guidance1IsVisible = false;
                // ガイダンス②文言　設定
                Entity.Guidance2IsVisible = true;
                Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000241");
            }
        }
    }
}
