/*
 * Shows the refund guidance and agreement screen, whose visible guidance paragraphs depend on
 * flags drawn from one of two refund results. Before arrival, BusinessKbn chooses which service
 * call runs. After arrival, the same test chooses which session result object fills Entity's
 * flags. UpdateViewToView1 turns those three flags into visibility for five of the six guidance
 * texts. Agreeing moves on to Cscl012200ViewModel, while disagreeing marks the list info and
 * leaves for Cscl010100ViewModel.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon;
using LANDENIA.UICommon.Navigation;

namespace LANDENIA.ViewModels.Cscl01
{
    /// <summary>
    /// 払いもどし案内同意ビューモデルクラス
    /// </summary>
    [ScreenInfo("Cscl011900", "払いもどし案内同意")]
    public class Cscl011900ViewModel : BaseViewModel
    {
        private readonly Cscl011900Service _cscl011900Service;

        /// <summary>
        /// 払いもどし案内同意画面用エンティティクラス
        /// </summary>
        private Cscl011900Entity _entity = new Cscl011900Entity();
        /// <summary>
        /// 払いもどし案内同意画面用エンティティクラス
        /// </summary>
        public Cscl011900Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }

        /// <summary>
        /// [I agree.Not agree with させていただきます。] リンクタップ時に呼ばれるコマンド
        /// </summary>
        public ICommand CmdDisagreeLinkClicked { get; }

        /// <summary>
        /// 同意ボタンタップ時に呼ばれるコマンド
        /// </summary>
        public ICommand CmdAgreeButtonClicked { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Cscl011900ViewModel(Cscl011900Service cscl011900Service)
        {
            _cscl011900Service = cscl011900Service;

            CmdDisagreeLinkClicked = CreateCommand(nameof(CmdDisagreeLinkClicked), ExecCmdDisagreeLinkClicked);

            CmdAgreeButtonClicked = CreateCommand(nameof(CmdAgreeButtonClicked),
                ExecCmdAgreeButtonClicked);
        }

        /// <summary>
        /// 次画面遷移時の初期化処理
        /// </summary>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            var session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 入力チェックを行う（ViewIdとViewModel名が不適切な場合はロジックエラー）
            BusinessManager.ValidateDataClass("Cscl0119", BusinessManager.EventFrontNavigate);

            //事業区分が返金処理（現金）、事業区分が訂正処理（未了報告分）の場合
            if (session.BusinessKbn == BusinessKbn.RefundById || session.BusinessKbn == BusinessKbn.PostpaymentCorrect)
            {
                await _cscl011900Service.CheckRefundStatusAsync();
            }
            else
            {
                await _cscl011900Service.GetRefundInfoOfUploadedICCardAsync();
            }

            // Succeed is returned only when the awaited service call completes without throwing.
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// 次画面遷移後の処理
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            var session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // 画面遷移履歴追加処理
            session.ViewIdHistory.Add("CSCL0119");

            //Viewの構築処理を呼び出して、viewに展開していく
            //事業区分が返金処理（現金）、事業区分が訂正処理（未了報告分）の場合
            if (session.BusinessKbn == BusinessKbn.RefundById || session.BusinessKbn == BusinessKbn.PostpaymentCorrect)
            {
                // This path reads the checked refund status and sets the device-refund flag to
                // true. The other path forces LastICCardFlg false and the device-refund flag
                // false.
                ItemTransferToView3();
                UpdateViewToView1();
            }
            else
            {
                ItemTransferToView4();
                UpdateViewToView1();
            }

            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 戻り処理チェック
        /// </summary>
        /// <returns></returns>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // Adds nothing to the base behaviour and only delegates to it.
            return base.ExecCmdGoBackBtnClick();
        }

        /// <summary>
        /// 同意ボタンタップ時の処理
        /// </summary>
        private Task<INavigationRequest> ExecCmdAgreeButtonClicked()
        {
            //    同意処理が呼ばれた時に次画面へ遷移します。
            return Task.FromResult(NavigateTo(typeof(Cscl012200ViewModel)));
        }

        /// <summary>
        /// [I agree.Not agree with させていただきます。]リンクタップ時の処理
        /// </summary>
        private INavigationRequest ExecCmdDisagreeLinkClicked()
        {
            // Disagreeing shows no confirmation dialog. The list info is reset with this screen's
            // ID before navigating.
            ItemTransferToView6();
            return NavigateTo(typeof(Cscl010100ViewModel));
        }

        /// <summary>
        /// セッション情報→View 設定
        /// </summary>
        private void ItemTransferToView3()
        {
            //セッションの返却値を取得
            var checkRefundStatusResult = BusinessManager.Session.Get<IBusinessSessionStore, CheckRefundStatusResult>();
            // The agreement checkbox starts unticked on every forward arrival.
            Entity.AgreeIsChecked = false;
            Entity.LastICCardFlg = checkRefundStatusResult.CardList.UserInfo.Status.LastICCardFlg;
            Entity.PointFlg = checkRefundStatusResult.CardList.UserInfo.Status.HasICCardPocket;
            Entity.DeviceLANDENIARrefundFlg = true;
        }

        /// <summary>
        /// セッション情報→View 設定
        /// </summary>
        private void ItemTransferToView4()
        {
            //セッションの返却値を取得
            var getRefundInfoOfUploadedICCardResult = BusinessManager.Session.Get<IBusinessSessionStore, GetRefundInfoOfUploadedICCardResult>();
            Entity.AgreeIsChecked = false;
            Entity.LastICCardFlg = false;
            Entity.PointFlg = getRefundInfoOfUploadedICCardResult.CardList.UserInfo.Status.HasICCardPocket;
            Entity.DeviceLANDENIARrefundFlg = false;
        }
        /// <summary>
        /// View→データクラス設定
        /// </summary>
        private void ItemTransferToView6()
        {
            //リストインフォメーションクラスのAPI項目を格納
            var userSession = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            userSession.LandeniaListInfo.LandeniaListCode = LandeniaListCode.Normal;
            userSession.LandeniaListInfo.ViewId = "CSCL0119";
            userSession.LandeniaListInfo.ResultMessage = null;
        }

        /// <summary>
        /// View研 → View リンク表示項目設定
        /// </summary>
        private void UpdateViewToView1()
        {
            //ガイダンス部1文言の取得処理
            //MICL000000085=払いもどし金額は、ICカードをお預かりしてから残額までの額になります。
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000085");
            // Guidance 1 and 2 are exact opposites on LastICCardFlg, so exactly one of them is
            // shown.
            if (!Entity.LastICCardFlg)
            {
                Entity.Guidance1TextIsVisible = true;
            }
            else
            {
                Entity.Guidance1TextIsVisible = false;
            }

            //ガイダンス部2文言の取得処理
            //MICL000000086=払いもどしできる残額を増減する場合、払いもどし申請に時間を要する場合は、
            Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000086");
            if (Entity.LastICCardFlg)
            {
                Entity.Guidance2TextIsVisible = true;
            }
            else
            {
                Entity.Guidance2TextIsVisible = false;
            }

            //ガイダンス部3文言の取得処理
            //MICL000000087=残額とは払いもどしスケジュールされたことがある取扱店行数のことをいいます。上記をご了解いただいた
            Entity.Guidance3Text = BusinessManager.GetMessage("MICL000000087");
            // Guidance 3 and 4 both need PointFlg and split on the device-refund flag, so at most
            // one is shown. For example, on the status path with the pocket flag true, 3 is
            // visible and 4 is hidden. On the uploaded-card path with the pocket flag true, 4 is
            // visible and 3 is hidden. With PointFlg false, both are hidden.
            if (Entity.PointFlg && Entity.DeviceLANDENIARrefundFlg)
            {
                Entity.Guidance3TextIsVisible = true;
            }
            else
            {
                Entity.Guidance3TextIsVisible = false;
            }

            //ガイダンス部4文言の取得処理
            //MICL000000088=残額とは処理されたものからICカードお預かりした金額の合計が対象になります。また、ICOCAバリューが払いもどし
            Entity.Guidance4Text = BusinessManager.GetMessage("MICL000000088");
            if (Entity.PointFlg && !Entity.DeviceLANDENIARrefundFlg)
            {
                Entity.Guidance4TextIsVisible = true;
            }
            else
            {
                Entity.Guidance4TextIsVisible = false;
            }

            //ガイダンス部5文言の取得処理
            //MICL000000089=場合は、残額のきまる前からICカード利用するとき「取扱店でお待ち下さい。残額のきまる前にICカードを利用される
            Entity.Guidance5Text = BusinessManager.GetMessage("MICL000000089");
            // Guidance 5 follows LastICCardFlg like guidance 2. On the uploaded-card path
            // LastICCardFlg is forced false, so 2 and 5 are always hidden there.
            if (Entity.LastICCardFlg)
            {
                Entity.Guidance5TextIsVisible = true;
            }
            else
            {
                Entity.Guidance5TextIsVisible = false;
            }

            //ガイダンス部6文言の取得処理
            //MICL000000260=払いもどしするICOCAポイントは払いもどし預かり処理の時点で言います。
            Entity.Guidance6Text = BusinessManager.GetMessage("MICL000000260");
        }

        /// <summary>
        /// 戻り時画面遷移時の初期化処理
        /// </summary>
        /// <returns>戻り時画面遷移時の初期化時処理結果</returns>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 戻り時画面遷移後の処理
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            //画面遷移履歴追加処理
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0119");

            return Task.FromResult(NoNavigation);
        }
    }
}
