using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl06;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl06
{

    /// <summary>
    /// CSCL0603_全体お知らせ一覧画面
    /// </summary>
    [ScreenInfo("Cscl060300", "全体お知らせ一覧")]
    public class Cscl060300ViewModel : BaseViewModel
    {
        /// <summary>
        /// サービス
        /// </summary>
        private Cscl060300Service _cscl060300Service;

        /// <summary>
        /// BindEntity
        /// </summary>
        private Cscl060300Entity _entity = new Cscl060300Entity();

        /// <summary>
        /// BindEntity
        /// </summary>
        public Cscl060300Entity Entity
        {
            get { return _entity; }
            set { SetProperty(ref _entity, value); }
        }

        /// <summary>
        /// すべてのお知らせボタンクリック
        /// </summary>
        public ICommand CmdAllNoticesBtnClick { get; }

        /// <summary>
        /// 既読のお知らせボタンクリック
        /// </summary>
        public ICommand CmdReadNoticesBtnClick { get; }

        /// <summary>
        /// 未読のお知らせボタンクリック
        /// </summary>
        public ICommand CmdUnreadNoticesBtnClick { get; }

        /// <summary>
        /// すべて既読にするボタンクリック
        /// </summary>
        public ICommand CmdMakeReadAllNoticesBtnClick { get; }

        /// <summary>
        /// お知らせクリック
        /// </summary>
        public ICommand CmdNoticeClick { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="service"></param>
        public Cscl060300ViewModel(Cscl060300Service service)
        {
            // サービスを初期化
            _cscl060300Service = service;

            // コマンドを生成
            this.CmdAllNoticesBtnClick = this.CreateCommand("CmdAllNoticesBtnClick", () => ExecCmdAllNoticesBtnClick(), IFwDialog.IndicatorVisual.Invisible, true, true);
            this.CmdReadNoticesBtnClick = this.CreateCommand("CmdReadNoticesBtnClick", () => ExecCmdReadNoticesBtnClick(), IFwDialog.IndicatorVisual.Invisible, true, true);
            this.CmdUnreadNoticesBtnClick = this.CreateCommand("CmdUnreadNoticesBtnClick", () => ExecCmdUnreadNoticesBtnClick(), IFwDialog.IndicatorVisual.Invisible, true, true);
            this.CmdMakeReadAllNoticesBtnClick = this.CreateCommand("CmdMakeReadAllNoticesBtnClick", () => ExecCmdMakeReadAllNoticesBtnClick(), IFwDialog.IndicatorVisual.Invisible, true, true);
            this.CmdNoticeClick = this.CreateCommand<Cscl060300ListItem>("CmdNoticeClick", (item) => ExecCmdNoticeClick(item), IFwDialog.IndicatorVisual.Normal, true, true);
        }

        /// <summary>
        /// すべてのお知らせボタンクリック
        /// </summary>
        /// <returns></returns>
        private async Task<INavigationRequest> ExecCmdAllNoticesBtnClick()
        {
            // Entity複製
            Cscl060300Entity clonedEntity = CopyUtility.DeepCopy(Entity);

            // アイテムを受け渡し
            await _cscl060300Service.ItemTransferToView(clonedEntity, Cscl060300Entity.DisplayTypeEnum.AllNotices);

            // Entity更新
            this.Entity = clonedEntity;

            // View項目更新
            UpdateViewToView();

            return NoNavigation;
        }

        /// <summary>
        /// 既読のお知らせボタンクリック
        /// </summary>
        /// <returns></returns>
        private async Task<INavigationRequest> ExecCmdReadNoticesBtnClick()
        {
            // Entity複製
            Cscl060300Entity clonedEntity = CopyUtility.DeepCopy(Entity);

            // アイテムを受け渡し
            await _cscl060300Service.ItemTransferToView(clonedEntity, Cscl060300Entity.DisplayTypeEnum.ReadNotices);

            // Entity更新
            this.Entity = clonedEntity;

            // View項目更新
            UpdateViewToView();

            return NoNavigation;
        }

        /// <summary>
        /// 未読のお知らせボタンクリック
        /// </summary>
        /// <returns></returns>
        private async Task<INavigationRequest> ExecCmdUnreadNoticesBtnClick()
        {
            // Entity複製
            Cscl060300Entity clonedEntity = CopyUtility.DeepCopy(Entity);

            // アイテムを受け渡し
            await _cscl060300Service.ItemTransferToView(clonedEntity, Cscl060300Entity.DisplayTypeEnum.UnreadNotices);

            // Entity更新
            this.Entity = clonedEntity;

            // View項目更新
            UpdateViewToView();

            return NoNavigation;
        }

        /// <summary>
        /// すべて既読にするボタンクリック
        /// </summary>
        /// <returns></returns>
        private async Task<INavigationRequest> ExecCmdMakeReadAllNoticesBtnClick()
        {
            // お知らせ一覧を全件既読にする
            await _cscl060300Service.ReadAllNotices(Entity.Notices);

            // すべてのお知らせのポップアップ抑止
            await _cscl060300Service.SuppressedPopupAllNotices(Entity.Notices);

            // 再度お知らせ一覧を取得
            if (Entity.DisplayType == Cscl060300Entity.DisplayTypeEnum.AllNotices)
            {
                // Entity複製
                Cscl060300Entity clonedEntity = CopyUtility.DeepCopy(Entity);

                // アイテムを受け渡し
                await _cscl060300Service.ItemTransferToView(clonedEntity, Cscl060300Entity.DisplayTypeEnum.AllNotices);

                // Entity更新
                this.Entity = clonedEntity;
            }
            else if (Entity.DisplayType == Cscl060300Entity.DisplayTypeEnum.UnreadNotices)
            {
                // Entity複製
                Cscl060300Entity clonedEntity = CopyUtility.DeepCopy(Entity);

                // アイテムを受け渡し
                await _cscl060300Service.ItemTransferToView(clonedEntity, Cscl060300Entity.DisplayTypeEnum.UnreadNotices);

                // Entity更新
                this.Entity = clonedEntity;
            }

            // 取得した件数を保存
            await _cscl060300Service.ItemTransferToUserInfo(Entity);

            // お知らせ未読件数を更新
            await BusinessManager.NoticeUnreadPublicNotificationCount(BusinessManager.AppMasterInfo.PublicaNoticeUnReadCount);

            // View項目更新
            UpdateViewToView();

            return NoNavigation;
        }

        /// <summary>
        /// お知らせクリック
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private Task<INavigationRequest> ExecCmdNoticeClick(Cscl060300ListItem item)
        {
            // PublicMessageIdを保存
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().PublicMessageId = item.Id;

            return Task.FromResult<INavigationRequest>(NavigateTo(typeof(Cscl060400ViewModel)));
        }

        #region 画面遷移実行メソッド

        /// <summary>
        /// 遷移前初期化
        /// </summary>
        /// <returns></returns>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // Entity複製
            Cscl060300Entity clonedEntity = CopyUtility.DeepCopy(Entity);

            // 処理を呼び出し
            var result = await _cscl060300Service.OnFrontNavigatingInitialize(clonedEntity, ShowAlartAsync);

            // Entity更新
            this.Entity = clonedEntity;

            return result ? NavigationInitilizeResult.Succeed : NavigationInitilizeResult.Failed;
        }

        /// <summary>
        /// 遷移後処理
        /// </summary>
        /// <returns></returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // Viewのhistoryに自身のIdを格納
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0603");

            // View項目更新
            UpdateViewToView();

            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        /// <summary>
        /// 戻る前初期化
        /// </summary>
        /// <returns></returns>
        protected override async Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Entity複製
            var displayType = Entity.DisplayType; // クリックした表示区分
            Cscl060300Entity clonedEntity = CopyUtility.DeepCopy(Entity);

            // アイテムを受け渡し
            await _cscl060300Service.ItemTransferToView(clonedEntity, displayType);

            // Entity更新
            this.Entity = clonedEntity;

            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// 戻る後処理
        /// </summary>
        /// <returns></returns>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // Viewのhistoryに自身のIdを格納
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0603");

            // View項目更新
            UpdateViewToView();

            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        #endregion

        #region メソッド

        /// <summary>
        /// アラートを表示する
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <param name="btnText"></param>
        /// <returns></returns>
        private async Task ShowAlartAsync(string title, string message, string btnText)
        {
            // アラートを表示する。
            await base.Dialog.ShowAlert(title, message, btnText, DialogType.Normal);
        }

        /// <summary>
        /// View項目更新
        /// </summary>
        private void UpdateViewToView()
        {
            // すべてのお知らせボタンを活性化
            Entity.IsAllNoticesButtonActive = Entity.DisplayType != Cscl060300Entity.DisplayTypeEnum.AllNotices;

            // 既読のお知らせボタンを活性化
            Entity.IsReadNoticesButtonActive = Entity.DisplayType != Cscl060300Entity.DisplayTypeEnum.ReadNotices;

            // 未読のお知らせボタンを活性化
            Entity.IsUnreadNoticesButtonActive = Entity.DisplayType != Cscl060300Entity.DisplayTypeEnum.UnreadNotices;

            // すべて既読にするボタンを活性化
            Entity.IsMakeReadAllNoticesButtonActive = Entity.DisplayType != Cscl060300Entity.DisplayTypeEnum.ReadNotices;

            // お知らせ情報が存在しない場合、お知らせ無し文言を画面に表示
            Entity.IsEmptyNotices = false;
            if (Entity.Notices.Count <= 0)
            {
                Entity.EmptyNoticesText = BusinessManager.GetMessage("MICL000000175");
                Entity.IsEmptyNotices = true;
            }
        }

        #endregion

    }
}
