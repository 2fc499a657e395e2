/*
 * Keeps the biometric switch on the screen in step with AppMasterInfo.BiometricSetting. Forward
 * initialization copies the stored setting into Entity.BiometricSetting. When the switch is
 * toggled, the handler reads the stored setting, which still holds the value from before the
 * toggle. If that value is on, the user must confirm turning it off: a negative answer copies the
 * stored value back into Entity, otherwise the Entity value is written to the setting.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common;
using LANDENIA.Models;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl02;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using static LANDENIA.UICommon.Dialog.IFwDialog;
using System.Windows.Input;
using LANDENIA.Common.Utility;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Biometric;

namespace LANDENIA.ViewModels.Cscl02
{
    /// <summary>
    /// 生体認証設定画面のViewModelです。
    /// </summary>
    [ScreenInfo("Cscl021400", "生体認証設定")]
    public class Cscl021400ViewModel : BaseViewModel
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Cscl021400ViewModel()
        {
            // Passes IndicatorVisual.Invisible, so toggling the switch does not use the indicator
            // setting chosen by the other screens' commands.
            CmdBiometricSettingToggled = CreateCommand(nameof(CmdBiometricSettingToggled), ExecCmdBiometricSettingToggled, indicatorVisual: IFwDialog.IndicatorVisual.Invisible);
        }

        /// <summary>
        /// 画面モデル（View向け）
        /// </summary>
        public Cscl021400Entity Entity { get => _entity; set => SetProperty(ref _entity, value); }

        // 画面モデル
        private Cscl021400Entity _entity = new Cscl021400Entity();

        /// <summary>
        /// 生体認証スイッチ切り替え イベントのリスナです。
        /// </summary>
        public ICommand CmdBiometricSettingToggled { get; }

        /// <summary>
        /// フロント遷移時に呼ばれる
        /// </summary>
        /// <returns>初期化成否</returns>
        protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // データモデルの状態に基づき、
            // "Cscl0214"と"CancelNavigation"のバリデーションを行います。
            BusinessManager.ValidateDataClass("Cscl0214", BusinessManager.EventFrontNavigate);

            // アプリセッション情報を画面表示用画面モデルに転送する
            ItemTransferAppSessionToView1();

            // 成功(初期化成功として画面遷移が実行されます)
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// フロントナビゲート完了時に呼ばれる
        /// </summary>
        /// <returns>遷移要求</returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // 画面遷移の履歴を更新します
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0214");

            // ”アプリ.メッセージリスト”から”MICL000000064”メッセージを取得し、
            // “アプリ.画面モデル（Cscl021400Entity.Guidance1Text）にセットする。
            // { code: 'MICL000000064'}
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000064");

            // 遷移していないことを示す要求を返却します
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 前画面遷移ボタンクリック時に呼ばれる
        /// </summary>
        /// <remarks>
        /// オーバーライドして動作をカスタマイズ可能です。
        /// </remarks>
        /// <returns>遷移ナビゲーションリクエスト</returns>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // 基クラスの動作
            return base.ExecCmdGoBackBtnClick();
        }

        #region イベントハンドラ
        /// <summary>
        /// 生体認証スイッチ切り替え イベントのハンドラです。
        /// </summary>
        /// <returns>遷移要求</returns>
        private async Task<INavigationRequest> ExecCmdBiometricSettingToggled()
        {
            // アプリ.アプリ情報.生体認証設定がONの場合

            // Dialog.ShowConfirm(タイトル,メッセージ,左ボタンラベル,右ボタンラベル,ダイアログタイプ(規定:通常))
            // 共通仕様書の「メッセージID一覧」を参照し、Dialog表示を行う。（ダイアログタイプ”Normal”）
            if (BusinessManager.AppMasterInfo.BiometricSetting == true)
            {
                // Reached only when the stored setting is still true, which means the switch has
                // just moved from on to off. Turning the switch on skips the dialog and saves the
                // new value at once.
                var title = BusinessManager.GetMessage("MWCL000000155");
                var message = BusinessManager.GetMessage("MWCL000000156");
                var okLabel = BusinessManager.GetMessage("MWCL000000157");
                var cancelLabel = BusinessManager.GetMessage("MWCL000000166");
                // When ShowConfirm gives false, the switch is reset from the stored setting. For
                // example, stored true and switch false: after cancelling, the switch is true
                // again and the setting is not changed.
                if (!await Dialog.ShowConfirm(title, message, okLabel, cancelLabel, DialogType.Normal))
                {
                    // アプリセッション情報を画面表示用画面モデルに再度転送する
                    ItemTransferAppSessionToView1();

                    // 遷移していないことを示す要求を返却します
                    return NoNavigation;
                }
            }

            // 該当アプリセッションに転送ボタンが押下時の情報を転送する（生体認証スイッチ押下時の処理）
            ItemTransferAppSessionToView2();

            // 遷移していないことを示す要求を返却します
            return NoNavigation;
        }
        #endregion

        /// <summary>
        /// 前画面への遷移が行われようとしたときに呼ばれる
        /// </summary>
        /// <returns>遷移初期化結果</returns>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // 前画面へ遷移可能であることを示す結果を返却します
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 前画面への遷移が行われたときに呼ばれる
        /// </summary>
        /// <remarks>
        /// ここでセッションの履歴を変更しないと、バックキーで動作不正になります。
        /// </remarks>
        /// <returns>遷移先リクエスト</returns>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // 画面遷移の履歴を更新します
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0214");

            // 遷移していないことを示す要求を返却します
            return Task.FromResult(NoNavigation);
        }

        #region プライベートメソッド
        /// <summary>
        /// アプリセッション情報を画面表示用画面モデルに転送する
        /// </summary>
        private void ItemTransferAppSessionToView1()
        {
            // アプリ.画面モデル(Cscl021400Entity).生体認証スイッチ=アプリ.アプリ情報.生体認証設定
            Entity.BiometricSetting = BusinessManager.AppMasterInfo.BiometricSetting;
        }

        /// <summary>
        /// 該当アプリセッションに転送ボタンが押下時の情報を転送する
        /// </summary>
        public void ItemTransferAppSessionToView2()
        {
            // アプリ.アプリ情報.生体認証設定 = アプリ.画面モデル(Cscl021400Entity).生体認証スイッチ
            BusinessManager.AppMasterInfo.BiometricSetting = Entity.BiometricSetting;
        }
        #endregion
    }
}
