/*
 * Shows the license information screen. Before display, forward initialization validates the
 * screen's data and asynchronously reads license text from an embedded resource, named by the app
 * master's LicenseFilePath, in the assembly that defines BaseModelService. The display step then
 * records the view ID, copies the app master UUID into the entity and sets one guidance text. The
 * single command copies that UUID to the system clipboard, and back navigation only records the
 * view ID again.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl02;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.ApplicationModel.DataTransfer;

namespace LANDENIA.ViewModels.Cscl02
{
    //---------------------ここから編集禁止---------------------
    [ScreenInfo("Cscl021700", "ライセンス情報")]
    //---------------------ここまで編集禁止---------------------
    #region クラス説明
    /// <summary>
    /// ライセンス情報ViewModel
    /// </summary>
    #endregion
    #region 備考
    #endregion
    public class Cscl021700ViewModel : BaseViewModel
    {
        #region メンバ変数

        /// <summary>
        /// ライセンス情報表示情報
        /// </summary>
        private Cscl021700Entity _entity = new Cscl021700Entity();

        #endregion

        #region プロパティ

        /// <summary>
        /// ライセンス情報表示情報
        /// </summary>
        public Cscl021700Entity Entity
        {
            get { return _entity; }
            set { SetProperty(ref _entity, value); }
        }

        /// <summary>
        /// 【コマンド】コピーボタン押下
        /// </summary>
        public ICommand CmdCopyUuid { get; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Cscl021700ViewModel()
        {
            // コマンド
            CmdCopyUuid = CreateCommand("CmdCopyUuid", ExecCmdCopyUuid, indicatorType: IFwDialog.IndicatorVisual.Invisible, isTransitionNextScreen: true);
        }

        #endregion

        #region フロー制御

        /// <summary>
        /// 【前進処理】初期処理 前進
        /// </summary>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // データ検証を行います。
            BusinessManager.ValidateDataClass("Cscl0217", BusinessManager.EventFrontNavigate);

            // 【Cscl021700】ライセンス情報_Viewへの連携項目 do
            Entity.LisenceInfo = await ItemTransferAppSessionToView2();

            // The license text is loaded here, ahead of display, by awaiting the resource read. An
            // exception from the read propagates out of this method instead of returning a result.
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// 【前進処理】画面表示 前進
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // ビューIDを設定します。
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0217");

            // 【Cscl021700】ライセンス情報_Viewへの連携項目* do
            ItemTransferAppSessionToView1();

            // 【Cscl021700】ライセンス情報_アップデート処理Viewへの連携項目* do
            ControlScreenDisplay();

            // The UUID is copied at display time, so the copy command reads whatever value the app
            // master held when the screen was shown.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 【後退処理】初期処理 後退
        /// </summary>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            return base.ExecCmdGoBackBtnClick();
        }

        /// <summary>
        /// 【後退処理】初期処理 後退
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 【後退処理】画面表示 後退
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // ビューIDを設定します。
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0217");

            // Back navigation does not reload the license text or the UUID.
            return Task.FromResult(NoNavigation);
        }

        #endregion

        #region コマンド

        /// <summary>
        /// 【コマンド】コピーボタン押下
        /// </summary>
        private async Task<INavigationRequest> ExecCmdCopyUuid()
        {
            // Copies Entity.Uuid as set during forward display; this command runs with an
            // invisible indicator and leaves the screen in place.
            await Clipboard.SetTextAsync(Entity.Uuid);
            return NoNavigation;
        }

        #endregion

        #region 各処理

        #region データ連携

        /// <summary>
        /// [cscl021700]ライセンス情報_Viewへの連携項目* do
        /// </summary>
        private void ItemTransferAppSessionToView1()
        {
            // (5.1.1）AppMasterInfoのUUIDを取得し、UUID（端末ID）に設定する。
            Entity.Uuid = BusinessManager.AppMasterInfo.Uuid;
        }

        /// <summary>
        /// [cscl021700]ライセンス情報_Viewへの連携項目* do
        /// </summary>
        private async Task<string> ItemTransferAppSessionToView2()
        {
            // 戻り値.ライセンス情報に空文字を設定する。
            string lisenceInfo = "";

            // (5.1.1）AppMasterInfoからLicenseFilePathを取得する
            // BaseModelServiceのアセンブリを取得する
            Assembly assembly = System.Reflection.Assembly.GetAssembly(typeof(BaseModelService));

            // GetManifestResourceStream returns null when no resource has that name. StreamReader
            // then throws ArgumentNullException, so a wrong LicenseFilePath makes forward
            // initialization fail.
            using (var stream = assembly.GetManifestResourceStream(BusinessManager.AppMasterInfo.LicenseFilePath))
            {
                StreamReader streamReader = new StreamReader(stream);
                // Reads the whole resource as one string. StreamReader's default decoding is UTF-8
                // unless a byte order mark indicates otherwise.
                lisenceInfo = await streamReader.ReadToEndAsync();
            }

            return lisenceInfo;
        }

        /// <summary>
        /// 【Cscl021700】ライセンス情報_アップデート処理Viewへの連携項目* do
        /// </summary>
        private void ControlScreenDisplay()
        {
            // 【cscl021700】ガイダンスメッセージ設定* do
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000281");
        }

        #endregion

        #endregion
    }
}
