/*
 * Backs a guidance screen whose wording and app store link depend on the guide target in the
 * business session. On forward navigation it first validates the session data. It then adds the
 * screen ID to the view history, fills a deep copy of Entity from the session and the message
 * table, and assigns the copy back through the Entity setter. The download button opens a store
 * page chosen by the guide target without leaving the screen, and Next hands control to
 * RestartLandeniaApplication. Back navigation only records the screen ID again.
 */
#nullable disable

using LANDENIA.Common;
using LANDENIA.Common.ApplicationProperty;
using LANDENIA.Common.Session;
using LANDENIA.UICommon.AppStore;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Screen = LANDENIA.Common.ApplicationProperty.ScreenInfoAttribute;
using Models = LANDENIA.Models;
using DataClass = LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.ViewModels.Cscl00
{
    /// <summary>
    /// おサイフケータイ利用案内のViewModelです。
    /// </summary>
    [Screen("Cscl000200", "おサイフケータイ利用案内")]
    public class Cscl000200ViewModel : BaseViewModel
    {
        /// <summary>
        /// アプリストア表示サービスのインスタンス
        /// </summary>
        private readonly IAppStore _appStore;

        /// <summary>
        /// 画面起動時処理で使用するEntityのpublicプロパティです。
        /// </summary>
        public Models.Cscl00.Cscl000200Entity Entity
        {
            get { return _entity; }
            // SetProperty comes from BaseViewModel. OnFrontNavigated replaces the whole entity
            // here instead of editing the bound instance field by field.
            set { SetProperty(ref _entity, value); }
        }

        /// <summary>
        /// [アプリをダウンロード]ボタンのコマンドです。
        /// </summary>
        public ICommand CmdBtnLaunchPlayStore { get; }

        /// <summary>
        /// [次へ]ボタンのコマンドです。
        /// </summary>
        public ICommand CmdBtnNext { get; }

        /// <summary>
        /// 画面起動時処理で使用するEntityです。
        /// </summary>
        private Models.Cscl00.Cscl000200Entity _entity = new();

        /// <summary>
        /// おサイフケータイ利用案内のコンストラクタです。
        /// </summary>
        public Cscl000200ViewModel(IAppStore appStore)
        {
            // Kept only for ExecCmdBtnLaunchPlayStore, the one member that uses it.
            _appStore = appStore;

            // The download command passes IndicatorVisual.Normal and two true options to
            // CreateCommand, while CmdBtnNext below uses the defaults.
            CmdBtnLaunchPlayStore = CreateCommand(nameof(CmdBtnLaunchPlayStore), ExecCmdBtnLaunchPlayStore, IFwDialog.IndicatorVisual.Normal, true, true);
            CmdBtnNext = CreateCommand(nameof(CmdBtnNext), ExecCmdBtnNext);
        }

        /// <summary>
        /// [アプリをダウンロード]ボタン押下時処理です。
        /// </summary>
        private async Task<UICommon.Navigation.INavigationRequest> ExecCmdBtnLaunchPlayStore()
        {
            // The session is read on each button press, so the store ID follows the current
            // GuideTargetKbn rather than a value captured at navigation time.
            DataClass.BizSessionInfo bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, DataClass.BizSessionInfo>();

            // MIHARIMAE_SERVICE and WELCOME_SERVICE each get their own store ID. Every other
            // value, APP_SETTINGS included, falls through to the final branch.
            if (bizInfo.GuideTargetKbn == Models.DataModel.DataClass.GuideTargetKbn.MIHARIMAE_SERVICE)
            {
                await _appStore.Open("com.torvaria.mfm.main");
            }
            else if (bizInfo.GuideTargetKbn == Models.DataModel.DataClass.GuideTargetKbn.WELCOME_SERVICE)
            {
                await _appStore.Open("com.torvaria.mfc");
            }
            else
            {
                await _appStore.Open("com.torvaria.mfs");
            }

            // Opening the store never changes screens, so once Open completes the user stays on
            // this page.
            return NoNavigation;
        }

        /// <summary>
        /// [次へ]ボタン押下時処理です。
        /// </summary>
        private INavigationRequest ExecCmdBtnNext()
        {
            // 起動判定/起動準備へ
            return RestartLandeniaApplication();
        }

        /// <summary>
        /// ビジネスセッション情報をエンティティへ転記します。
        /// </summary>
        private void ItemTransferToView(Models.Cscl00.Cscl000200Entity entity)
        {
            // Only APP_SETTINGS sets AppSettingsFlag to true, and every other guide target leaves
            // it false. UpdateViewToView reads this flag, so this method must run first on the
            // same entity. When the flag is true, guidances 2, 5 and 8 are shown; when it is
            // false, guidances 1, 4 and 7 are shown instead.
            DataClass.BizSessionInfo bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, DataClass.BizSessionInfo>();

            // 案内対象がアプリ設定の場合
            if (bizInfo.GuideTargetKbn == Models.DataModel.DataClass.GuideTargetKbn.APP_SETTINGS)
            {
                // アプリ設定フラグをTrueとする
                entity.AppSettingsFlag = true;
            }
            else
            {
                // アプリ設定フラグをFalseとする
                entity.AppSettingsFlag = false;
            }
        }

        /// <summary>
        /// ビュー用エンティティの表示に反映を行います。
        /// 値を表示するプロパティには、値を設定する前に初期化が必要です。
        /// </summary>
        private void UpdateViewToView(Models.Cscl00.Cscl000200Entity entity)
        {
            // アプリ設定フラグがTrueの場合
            if (entity.AppSettingsFlag)
            {
                // 案内1を非表示とする
                entity.Guidance1IsVisiable = false;
                // 案内2を表示とする
                entity.Guidance2IsVisiable = true;
                // 案内2に申込スマホ設定を設定する
                entity.Guidance2Text = BusinessManager.GetMessage("MICL000000243");
                // 案内4を非表示とする
                entity.Guidance4IsVisiable = false;
                // 案内5を表示とする
                entity.Guidance5IsVisiable = true;
                // 案内5に申込スマートフォン設定を設定する
                entity.Guidance5Text = BusinessManager.GetMessage("MICL000000245");
                // 案内7を非表示とする
                entity.Guidance7IsVisiable = false;
                // 案内8を表示とする
                entity.Guidance8IsVisiable = true;
                // 案内8に常駐設定を設定する
                entity.Guidance8Text = BusinessManager.GetMessage("MICL000000259");
            }
            // アプリ設定フラグがFalseの場合
            else
            {
                // 案内1を表示とする
                entity.Guidance1IsVisiable = true;
                // 案内1に申込スマホ設定を設定する
                entity.Guidance1Text = BusinessManager.GetMessage("MICL000000242");
                // 案内2を非表示とする
                entity.Guidance2IsVisiable = false;
                // 案内4を表示とする
                entity.Guidance4IsVisiable = true;
                // 案内4に申込スマートフォン設定を設定する
                entity.Guidance4Text = BusinessManager.GetMessage("MICL000000244");
                // 案内5を非表示とする
                entity.Guidance5IsVisiable = false;
                // 案内7を表示とする
                entity.Guidance7IsVisiable = true;
                // 案内7に常駐設定を設定する
                entity.Guidance7Text = BusinessManager.GetMessage("MICL000000258");
                // 案内8を非表示とする
                entity.Guidance8IsVisiable = false;
            }
        }

        /// <summary>
        /// ViewModel に渡された引数初期化処理の実装部分です。
        /// OnFrontNavigated から直接呼ばれることはありません。
        /// 遷移の事前確認処理と初期化処理の実装部分を分離の目的で OnFrontNavigating とは別メソッドになっています。
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // 遷移可能かの判定・引数取得を行う
            BusinessManager.ValidateDataClass("Cscl0002", Models.BusinessCommon.BusinessManager.EventFrontNavigate);

            // Success is returned whenever ValidateDataClass returns, so this screen itself never
            // reports failure or forwards to another screen.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// ViewModel に渡された引数を使用した遷移時上位メッセージ表示の実装および画面表示後の処理を扱います。
        /// 事前確認遷移処理(OnFrontNavigatingInitialize)の結果Successだった場合のみ呼び出されます。
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // ViewIDをViewIDヒストリへ積む
            BusinessManager.Session.Get<IBusinessSessionStore, DataClass.BizSessionInfo>().ViewIdHistory.Add("CSCL0002");
            // エンティティを複製する
            Models.Cscl00.Cscl000200Entity tmpEntity = Common.Utility.CopyUtility.DeepCopy(Entity);
            // ビジネスセッション取り出し
            ItemTransferToView(tmpEntity);

            // 戻るボタンを非表示とする
            IsShowBackButton = false;
            // 画面の初期化時の文言設定を行う
            UpdateViewToView(tmpEntity);
            // エンティティを設定する
            Entity = tmpEntity;

            // All changes were made on a deep copy, so the bound Entity is swapped only after
            // ItemTransferToView and UpdateViewToView have both finished. No further navigation
            // follows.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 遷移元で設定したパラメーターを元に遷移前処理を行います。
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Back navigation skips ValidateDataClass and always succeeds.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// OnBackNavigating後、実際に遷移する前に呼び出されます。
        /// 遷移後の設定を行う場合に使用します。
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // ViewIDをViewIDヒストリへ積む
            BusinessManager.Session.Get<IBusinessSessionStore, DataClass.BizSessionInfo>().ViewIdHistory.Add("CSCL0002");

            // CSCL0002 is added on each return as well, so the history gains one entry per
            // arrival, whether forward or back.
            return Task.FromResult(NoNavigation);
        }
    }
}
