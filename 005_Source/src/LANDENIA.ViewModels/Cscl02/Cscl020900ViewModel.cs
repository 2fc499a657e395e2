/*
 * Lets the user rename the selected mobile ICOCA card. Front navigation first validates the data
 * class and loads the card list through the service. Once shown, the screen records its view ID in
 * the history, prefills the name from the selected card in the user session and sets the guidance
 * text. The change command runs three input checks in a fixed order and stops at the first
 * failure. Only when all three pass does it send the new name to the service and move to the
 * Cscl010100 screen.
 */
using System;
using System.Web;
using System.Threading.Tasks;
using System.Windows.Input;

using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.Models.Cscl02;
using LANDENIA.ViewModels.Cscl01;

namespace LANDENIA.ViewModels.Cscl02
{
    /// <summary>
    /// [Cscl020900] モバイルICOCAカード名称変更画面
    /// [IOS-CSCL0209] モバイルICOCAカード名称変更画面
    /// </summary>
    [ScreenInfo("Cscl020900", "モバイルICOCAカード名称変更")]
    public class Cscl020900ViewModel : BaseViewModel
    {

        /// <summary>
        /// Initialised at declaration so Entity is never null before the navigation hooks fill it
        /// in.
        /// </summary>
        private Cscl020900Entity _entity = new Cscl020900Entity();
        /// <summary>
        /// Entity
        /// </summary>
        public Cscl020900Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }
        private readonly Cscl020900Service _cscl020900Service;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public Cscl020900ViewModel(
             Cscl020900Service cscl020900Service
            )
        {
            // The service is the only dependency, used for loading the card list and saving the
            // new name.
            _cscl020900Service = cscl020900Service;
            // Binds CmdChangeBtnClick to ExecCmdChangeButtonClicked, so the validation and save
            // flow below runs when the view invokes the command.
            CmdChangeBtnClick = CreateCommand(
                nameof(CmdChangeBtnClick),
                ExecCmdChangeButtonClicked,
                IFwDialog.IndicatorVisual.Normal,
                isProcessThrough: true);
        }

        /// <summary>
        /// [Cscl020900] モバイルICOCAカード名称変更画面
        /// </summary>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            //[Cscl020900_S01] 引継ぎ／初期化／データクラス検証(前面)
            BusinessManager.ValidateDataClass("Cscl0209", BusinessManager.EventFrontNavigate);
            //[Cscl020900_S17]カード情報リストの取得(TerS100301) 
            await _cscl020900Service.GetCardListAsync();
            // The card list call returns nothing here, so initialisation reports success whenever
            // the call finishes without throwing.
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// [Cscl020900] モバイルICOCAカード名称変更画面
        /// </summary>
        protected override Task<INavigationRequest?> OnFrontNavigated()
        {
            //[Cscl020900_S02] 引継ぎ／初期化／画面遷移履歴追加
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0209");
            // The user session is read here because ItemTransferToView needs the selected IC
            // card's group data to prefill the current name.
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            //[Cscl020900_S12] 値渡し(Model→View)_表示項目
            ItemTransferToView(userInfo);

            // Must run after ItemTransferToView. It sets the guidance text and ties error
            // visibility to ErrMessage, so no error line shows on arrival when ErrMessage is
            // empty.
            UpdateViewToView();

            // Staying on this screen lets the user edit the prefilled name.
            return Task.FromResult<INavigationRequest?>(NoNavigation);
        }


        /// <summary>
        /// [Cscl020900]
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            //なし

            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }
        /// <summary>
        /// [Cscl020900] モバイルICOCAカード名称変更画面
        /// </summary>
        protected override Task<INavigationRequest?> OnBackNavigated()
        {
            //[Cscl020900_S02] 引継ぎ／初期化／画面遷移履歴追加
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0209");

            // Coming back does not reload or re-prefill anything, so the Entity keeps its previous
            // name and error state.
            return Task.FromResult<INavigationRequest?>(NoNavigation);
        }

        /// <summary>
        /// [Cscl020900] 戻る（Androidの物理ボタンからの呼び出し）
        /// </summary>
        protected override Task<INavigationRequest?> ExecCmdGoBackBtnClick()
        {
            //[Cscl020900_S05]戻る(モバイルICOCAカード名称変更画面：共通) 
            return Task.FromResult<INavigationRequest?>(GoBack());
        }

        /// <summary>
        /// [Cscl020900] 変更ボタンクリック
        /// </summary>
        private async Task<INavigationRequest?> ExecCmdChangeButtonClicked()
        {
            //[Cscl020900_S48] メッセージキーからカードニックネームが取得できる
            var cardNickNameName = BusinessManager.GetMessage("MICL000000425");
            //[Cscl020900_S49] 入力チェック【文字列未入力チェック】
            Entity.ErrMessage = BusinessManager.CheckRequiredInput(Entity.Name, cardNickNameName);
            // Visibility always follows the message: an empty message means the check passed and
            // hides the error line.
            Entity.ErrMessageIsVisible = !string.IsNullOrEmpty(Entity.ErrMessage);
            //[Cscl020900_S50] 入力チェック【文字列未入力チェック】判定
            if (!string.IsNullOrEmpty(Entity.ErrMessage))
            {
                //[Cscl020900_S70] 処理終了
                return NoNavigation;
            }
            //[Cscl020900_S51] 入力チェック【文字列桁数チェック】
            Entity.ErrMessage = BusinessManager.CheckNumberOfDigits(Entity.Name, 1, 20, cardNickNameName);
            // Bounds are 1 to 20 as counted by CheckNumberOfDigits. For example, a non-empty name
            // over the upper bound gets a message here and never reaches the card-name check.
            Entity.ErrMessageIsVisible = !string.IsNullOrEmpty(Entity.ErrMessage);
            //[Cscl020900_S52] 入力チェック【文字列桁数チェック】判定
            if (!string.IsNullOrEmpty(Entity.ErrMessage))
            {
                //[Cscl020900_S70] 処理終了
                return NoNavigation;
            }
            //[Cscl020900_S51] 入力チェック【カード名称チェック】
            Entity.ErrMessage = BusinessManager.CheckCardName(Entity.Name, cardNickNameName);
            // Each check overwrites ErrMessage, so only the first failing check's message is ever
            // shown.
            Entity.ErrMessageIsVisible = !string.IsNullOrEmpty(Entity.ErrMessage);
            //[Cscl020900_S54] 入力チェック【カード名称チェック】判定
            if (!string.IsNullOrEmpty(Entity.ErrMessage))
            {
                //[Cscl020900_S70] 処理終了
                return NoNavigation;
            }



            //[Cscl020900_S42]  ユーザ情報変更(Tes040601)
            await _cscl020900Service.UpdateUserInfoAsync(Entity.Name);

           // Reached only after all three checks returned empty messages and the update call
           // completed without throwing.
           return NavigateTo(typeof(ViewModels.Cscl01.Cscl010100ViewModel), true);
        }
        #region CommandDeclaration
        /// <summary>
        ///　変更ボタンクリック
        /// </summary>
        public ICommand CmdChangeBtnClick { get; }
        #endregion

        /// <summary>
        /// [Cscl020900]値渡し(Model→View)_表示項目
        /// </summary>
        private void ItemTransferToView(UserInfo userInfo)
        {
            //[CSCL0209S10] ユーザ情報クラスの投影
            Entity.Name = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardName;

        }
        /// <summary>
        /// [Cscl020900]表示項目更新(View→View)(TerS000500_20130-EX-SP8)
        /// </summary>
        private void UpdateViewToView()
        {
            //[CSCL0209S10] パネル表示文言 ガイダンス
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000025");
            // Keeps the error line's visibility consistent with whatever ErrMessage already holds
            // when the screen is shown.
            Entity.ErrMessageIsVisible = !string.IsNullOrEmpty(Entity.ErrMessage);

        }
    }
}
