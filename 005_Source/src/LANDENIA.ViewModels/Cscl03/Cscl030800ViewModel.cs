/*
 * Runs the completion step of the school commuter pass application. On forward initialization it
 * checks this screen's data class, awaits the completion service, then copies the school name and
 * address from the business session into AppMasterInfo so the confirmation screen can prefill them
 * next time. On arrival it hides the back button and sets a guidance message. Its single command
 * opens an external browser at a configured URL, updates the user session's list information and
 * returns to the top screen.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.Cscl03;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl03
{
    /// <summary>
    /// 通学定期申込完了ビューモデルクラスです。
    /// </summary>
    [ScreenInfo("Cscl030800", "通学定期券申込完了")]
    public class Cscl030800ViewModel : BaseViewModel
    {
        #region フィールド

        /// <summary>
        /// 通学定期申込完了サービスのインターフェイスを保持
        /// </summary>
        private readonly Cscl030800Service _cscl030800Service;

        /// <summary>
        /// プラットフォーム固有の機能
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        #endregion

        private Cscl030800Entity _entity;

        /// <summary>
        /// 通学定期申込完了画面のエンティティです。
        /// </summary>
        public Cscl030800Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }

        #region Command(Binding Member)

        /// <summary>
        /// Web申込操作（お客さまサイトへ）ボタンのコマンド
        /// </summary>
        public ICommand CmdUploadButtonClick { get; }

        #endregion

        #region コンストラクター

        /// <summary>
        /// 通学定期申込完了ビューモデルクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="cscl030800Service">通学定期申込完了サービス</param>
        /// <param name="platformUtility">プラットフォーム固有の機能</param>
        public Cscl030800ViewModel(Cscl030800Service cscl030800Service, IPlatformUtility platformUtility)
       : base()
        {
            // --- 初期化 ---

            Entity = new Cscl030800Entity();

            _cscl030800Service = cscl030800Service;
            _platformUtility = platformUtility;

            CmdUploadButtonClick = CreateCommand(nameof(CmdUploadButtonClick), ExecCmdUploadButtonClick);
        }

        #endregion

        #region OnFrontNavigatingInitialize/OnFrontNavigated/OnBackNavigatingInitialize/OnBackNavigated

        /// <summary>
        /// 画面遷移前の処理を実行します。
        /// </summary>
        /// <returns>画面ライフサイクルの初期化結果</returns>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            BusinessManager.ValidateDataClass("Cscl0308", BusinessManager.EventFrontNavigate);
            // The service step is awaited before the school data is copied, so AppMasterInfo is
            // updated only if that step completes without throwing.
            await _cscl030800Service.OnFrontNavigatingInitialize();

            var bizSession = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            //前回入力した学校情報の保存
            BusinessManager.AppMasterInfo.PreInputSchoolName = bizSession.SchoolCommuterPassApplicationInfo.SchoolName;   //前回入力した学校の名前
            // Cscl030700ViewModel reads these two values when its own school fields are empty
            // strings.
            BusinessManager.AppMasterInfo.PreInputSchoolAddress = bizSession.SchoolCommuterPassApplicationInfo.SchoolAddress;    //前回入力した学校の住所

            return NavigationInitilizeResult.Succeed;

        }

        /// <summary>
        /// 画面遷移時に呼び出されるイベントハンドラです。
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0308");

            // Set on every forward arrival; OnBackNavigated does not change it.
            IsShowBackButton = false;
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000023");

            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        /// <summary>
        /// 画面遷移前の処理を実行します。
        /// </summary>
        /// <returns>画面ライフサイクルの初期化結果</returns>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 画面遷移時に呼び出されるイベントハンドラです。
        /// </summary>
        /// <returns>画面遷移リクエスト</returns>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0308");

            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        #endregion

        #region コマンドハンドラ

        /// <summary>
        /// Web申込操作（お客さまサイトへ）ボタン押下時の処理
        /// </summary>
        /// <returns>画面遷移リクエスト</returns>
        private async Task<INavigationRequest> ExecCmdUploadButtonClick()
        {
            var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0308Next;
            // The browser call is awaited before the session changes, so an exception from
            // OpenBrowser leaves the user session untouched and no navigation happens.
            await _platformUtility.OpenBrowser(url, BrowserMode.ExternalBrowser);

            var userSession = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            // The cancel link on Cscl030700 sets LandeniaListCode.None; this path instead records
            // VStudentCardSCApprove with this screen's view ID before returning to
            // Cscl010100ViewModel.
            userSession.LandeniaListInfo.LandeniaListCode = LandeniaListCode.VStudentCardSCApprove;
            userSession.LandeniaListInfo.ViewId = "CSCL0308";
            userSession.LandeniaListInfo.ResultMessage = null;

            return NavigateTo(typeof(Cscl010100ViewModel), true);
        }

        #endregion
    }
}
