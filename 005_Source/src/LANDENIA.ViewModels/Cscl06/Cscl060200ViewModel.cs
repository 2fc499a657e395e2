/*
 * Shows the detail of one individual notice, chosen from the session's critical-notice list by the
 * session's PersonalMessageId. Before the screen appears, forward navigation validates the data
 * class and awaits the service. After arrival, the screen appends its own ID to the session view
 * history. It then fills the bound entity from the matching notice and uses the previous history
 * entry to decide which return button to show. Commands open the notice link or a tapped anchor in
 * the in-app browser, go back through the base class, or write return information to the user
 * session before going to the top menu.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl06;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl06
{
    /// <summary>
    /// CSCL0602_個別お知らせ詳細画面
    /// </summary>
    [ScreenInfo("Cscl060200", "個別お知らせ詳細")]
    public class Cscl060200ViewModel : BaseViewModel
    {
        /// <summary>
        /// BindProperty
        /// </summary>
        private Cscl060200Entity _entity;

        /// <summary>
        /// DIされたサービス
        /// </summary>
        private readonly Cscl060200Service _service;

        /// <summary>
        /// プラットフォームユーティリティ
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        /// <summary>
        /// BindEntity
        /// </summary>
        public Cscl060200Entity Entity
        {
            get { return _entity; }
            set { SetProperty(ref _entity, value); }
        }

        /// <summary>
        /// TOP画面へ戻るボタン押下
        /// </summary>
        public ICommand CmdBackToTopkBtnClick { get; }

        /// <summary>
        /// お知らせ一覧戻るボタン押下
        /// </summary>
        public ICommand CmdBackToNotificationBtnClick { get; }

        /// <summary>
        /// リンク先を開く押下
        /// </summary>
        public ICommand CmdToLinkClick { get; }

        /// <summary>
        /// リンク押下
        /// </summary>
        public ICommand CmdAnchorTapped { get; }

        /// <summary>
        /// ViewModelのコンストラクタ
        /// </summary>
        /// <param name="service">サービス</param>
        public Cscl060200ViewModel(Cscl060200Service cscl060200Service, IPlatformUtility platformUtility)
        {
            // The entity exists from construction, so the transfer methods can write into it
            // without checking for null.
            _entity = new Cscl060200Entity();
            _service = cscl060200Service;
            _platformUtility = platformUtility;

            // コマンドを生成
            this.CmdBackToTopkBtnClick = this.CreateCommand("CmdBackToTopkBtnClick", () => ExecCmdBackToTopkBtnClick());
            // The back-to-list, link and anchor commands pass an indicator style and two extra
            // flags, while the back-to-top command uses the defaults of CreateCommand.
            this.CmdBackToNotificationBtnClick = this.CreateCommand("CmdBackToNotificationBtnClick", () => ExecCmdBackToNotificationBtnClick(), IFwDialog.IndicatorVisual.Normal, true, true);
            this.CmdToLinkClick = this.CreateCommand("CmdToLinkClick", () => ExecCmdToLinkClick(), IFwDialog.IndicatorVisual.Normal, true, true);
            // The generic overload passes the string parameter supplied by the view straight to
            // ExecCmdAnchorTapped.
            this.CmdAnchorTapped = this.CreateCommand<string>("CmdAnchorTapped", (url) => ExecCmdAnchorTapped(url), IFwDialog.IndicatorVisual.Normal, true, true);
        }

        /// <summary>
        /// 遷移前初期化
        /// </summary>
        /// <returns></returns>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // アイテム毎受け渡し
            // バリデーションチェック
            BusinessManager.ValidateDataClass("Cscl0602", BusinessManager.EventFrontNavigate);

            // メッセージ詳細情報取得
            await _service.ItemTransfer1Async();

            // The validation and the service call both run before Succeed lets the navigation go
            // on.
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// 遷移後処理
        /// </summary>
        /// <returns></returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // アイテム毎受け渡し
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0602");
            // ItemTransfer2 reads history[Count - 2] as the previous screen, so it must run after
            // the Add above. If it ran before, index Count - 2 would point one screen further
            // back.
            ItemTransfer2();
            // The framework back button is hidden here, and leaving the screen is left to the
            // entity-driven buttons.
            IsShowBackButton = false;
            // ItemTransfer4 repeats the notice lookup only to fill the HTML text.
            ItemTransfer4();
            // UpdateViewToView derives button visibility from CriticalNotificationVisibleFlag and
            // ToLink, so it must follow both transfers.
            UpdateViewToView();

            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        /// <summary>
        /// トップメニュー画面へ
        /// </summary>
        private INavigationRequest ExecCmdBackToTopkBtnClick()
        {
            // アイテム毎受け渡し
            ItemTransfer3();

            // ItemTransfer3 has already written the return code and this screen's ID into the user
            // session before the move to the top menu.
            return NavigateTo<Cscl010100ViewModel>(true, null);
        }

        /// <summary>
        /// お知らせトップへ戻る
        /// </summary>
        /// <returns></returns>
        protected Task<INavigationRequest> ExecCmdBackToNotificationBtnClick()
        {
            // Only delegates, so the base class decides where going back leads.
            return base.ExecCmdGoBackBtnClick();
        }

        /// <summary>
        /// リンク先を開く
        /// </summary>
        /// <returns></returns>
        protected async Task<INavigationRequest> ExecCmdToLinkClick()
        {
            string url = Entity.ToLink;
            // Opens the notice URL in the in-app browser mode; returning NoNavigation keeps this
            // screen in place underneath.
            await _platformUtility.OpenBrowser(url, BrowserMode.ApplicationBrowserMode);
            return NoNavigation;
        }

        /// <summary>
        /// リンク押下
        /// </summary>
        /// <returns></returns>
        protected async Task<INavigationRequest> ExecCmdAnchorTapped(string url)
        {
            // Works like the link button, but takes the URL from the command parameter instead of
            // the entity.
            await _platformUtility.OpenBrowser(url, BrowserMode.ApplicationBrowserMode);
            return NoNavigation;
        }

        /// <summary>
        /// アイテムを受け渡し2
        /// </summary>
        private void ItemTransfer2()
        {
            // 受領データ取得
            var businessData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // お知らせ詳細情報を特定
            BizSessionInfo.CriticalNoticeInfoInnerClass? messageDetail = null;
            // The loop does not stop at the first match, so when several notices share the ID the
            // last one wins. A match is expected, because the fields below are read from
            // messageDetail without a null check.
            foreach (BizSessionInfo.CriticalNoticeInfoInnerClass item in businessData.CriticalNoticeInfoList.CriticalNoticeInfo)
            {
                if (businessData.PersonalMessageId.Equals(item.MessageID))
                {
                    messageDetail = item;
                }
            }

            // アイテム代入
            // URL
            if (messageDetail.Url == null)
            {
                Entity.ToLink = null;
            }
            else
            {
                // A null Url leaves ToLink null, and UpdateViewToView then hides the open-link
                // button.
                Entity.ToLink = messageDetail.Url;
            }

            // バナータイトル
            Entity.ImportantNotificationLabel = messageDetail.BannerTitle;

            // バナー情報表示フラグ
            List<string> viewIdList = businessData.ViewIdHistory;
            // This line expects at least two history entries: the CSCL0602 just added and the
            // screen before it. Example: with history [CSCL0101, CSCL0601, CSCL0602], index 1 is
            // CSCL0601, so the banner flag becomes true.
            if (viewIdList[viewIdList.Count - 2] == "CSCL0601")
            {
                Entity.CriticalNotificationVisibleFlag = true;
            }
            else
            {
                Entity.CriticalNotificationVisibleFlag = false;
            }
        }

        /// <summary>
        /// アイテムを受け渡し3
        /// </summary>
        private void ItemTransfer3()
        {
            // 各種情報更新
            UserInfo userData = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            // Records the return code and this screen's ID in the shared user session.
            // ResultMessage is cleared so that a value left by an earlier screen does not remain.
            userData.LandeniaListInfo.LandeniaListCode = LandeniaListCode.TopkMenuReturn;
            userData.LandeniaListInfo.ViewId = "CSCL0602";
            userData.LandeniaListInfo.ResultMessage = null;
        }

        /// <summary>
        /// アイテムを受け渡し4
        /// </summary>
        private void ItemTransfer4()
        {
            // 遷移前画面にて保存してあるHTML文字列を取得
            var businessData = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // お知らせ詳細情報を特定
            BizSessionInfo.CriticalNoticeInfoInnerClass? messageDetail = null;
            // Uses the same lookup as ItemTransfer2, so the last notice whose MessageID matches
            // supplies the HTML.
            foreach (BizSessionInfo.CriticalNoticeInfoInnerClass item in businessData.CriticalNoticeInfoList.CriticalNoticeInfo)
            {
                if (businessData.PersonalMessageId.Equals(item.MessageID))
                {
                    messageDetail = item;
                }
            }

            // HTML文字列代入
            Entity.HTMLString = messageDetail.MessageDetail;
        }

        /// <summary>
        /// View項目更新
        /// </summary>
        private void UpdateViewToView()
        {
            // TOP画面へ戻るボタン表示フラグ
            if (!Entity.CriticalNotificationVisibleFlag)
            {
                // The top button and the list button are always opposites. Arriving from CSCL0601
                // shows only the list button; any other previous screen shows only the top button.
                Entity.BackToTopVisibleFlag = true;
            }
            else
            {
                Entity.BackToTopVisibleFlag = false;
            }

            // お知らせ一覧へ戻るボタン表示フラグ
            if (Entity.CriticalNotificationVisibleFlag)
            {
                Entity.BackToNotificationListVisibleFlag = true;
            }
            else
            {
                Entity.BackToNotificationListVisibleFlag = false;
            }

            // リンク先を開くボタン表示フラグ
            if (Entity.ToLink != null)
            {
                // Only null hides the button; an empty string still shows it.
                Entity.ToLinkVisibleFlag = true;
            }
            else
            {
                Entity.ToLinkVisibleFlag = false;
            }
        }


        /// <summary>
        /// ナビゲーション初期化処理(戻り方向用)。
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Going back reloads nothing, so the entity keeps the values filled in on the forward
            // pass.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// ナビゲーション完成後の表示処理(戻り方向用)。
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // The ID is added again so that this screen is the last history entry when the next
            // screen reads Count - 2.
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0602");
            return Task.FromResult(NoNavigation);
        }
    }
}
