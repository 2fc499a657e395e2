/*
 * Shows the general notice detail for the current business date. Before the screen appears, it
 * validates the data class. If the business kind is the information-detail flow and the app
 * started on the information-message screen, it also marks sign-in complete and re-registers the
 * push token through the service. It then fetches, through the service, the notice count for that
 * date, the notice record and the image. Only when exactly one notice exists does it load the HTML
 * text and run read management. After arrival, it appends CSCL0604 to the session view history and
 * uses the previous entry to decide whether the back button shows and which return code is written
 * before going to the top menu.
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
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl06
{
    /// <summary>
    /// CSCL0604_全体お知らせ詳細画面
    /// </summary>
    [ScreenInfo("Cscl060400", "全体お知らせ詳細")]
    public class Cscl060400ViewModel : BaseViewModel
    {
        /// <summary>
        /// BindProperty
        /// </summary>
        private Cscl060400Entity _entity;

        /// <summary>
        /// DIされたサービス
        /// </summary>
        private readonly Cscl060400Service _service;

        /// <summary>
        /// プラットフォームユーティリティ
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        /// <summary>
        /// BindEntity
        /// </summary>
        public Cscl060400Entity Entity
        {
            get { return _entity; }
            set { SetProperty(ref _entity, value); }
        }

        /// <summary>
        /// TOP画面へボタン押下
        /// </summary>
        public ICommand CmdToTopBtnClick { get; }

        /// <summary>
        /// リンク先を開くボタン押下
        /// </summary>
        public ICommand CmdToLinkBtnClick { get; }

        /// <summary>
        /// リンク押下
        /// </summary>
        public ICommand CmdAnchorTapped { get; }

        /// <summary>
        /// ViewModelのコンストラクタ
        /// </summary>
        /// <param name="service">サービス</param>
        public Cscl060400ViewModel(Cscl060400Service cscl060400Service, IPlatformUtility platformUtility)
        {
            // The entity is built once, and each forward navigation overwrites its fields.
            _entity = new Cscl060400Entity();
            _service = cscl060400Service;
            _platformUtility = platformUtility;

            // コマンドを生成
            this.CmdToTopBtnClick = this.CreateCommand("CmdToTopBtnClick", () => ExecCmdToTopBtnClick());
            // The link and anchor commands pass an indicator style and two extra flags, while the
            // top command uses the defaults.
            this.CmdToLinkBtnClick = this.CreateCommand("CmdToLinkBtnClick", () => ExecCmdToLinkBtnClick(), IFwDialog.IndicatorVisual.Normal, true, true);
            // The generic overload passes the string parameter supplied by the view on to
            // ExecCmdAnchorTapped.
            this.CmdAnchorTapped = this.CreateCommand<string>("CmdAnchorTapped", (url) => ExecCmdAnchorTapped(url), IFwDialog.IndicatorVisual.Normal, true, true);
        }

        /// <summary>
        /// 遷移前初期化
        /// </summary>
        /// <returns></returns>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // 各セッション情報取得
            AppInfo appData = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            // Both session objects are read before validation. The following check needs both
            // conditions: the business kind must be InformationMessageDetail and the app's startup
            // screen ID must be INFO_MESSAGE. Otherwise, the sign-in flag and the token
            // re-registration are skipped.
            BizSessionInfo businessInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // バリデーションチェック
            BusinessManager.ValidateDataClass("Cscl0604", BusinessManager.EventFrontNavigate);

            // 全画面お知らせ画面から遷移かつINFORMATIONからの遷移なのか判定
            if (businessInfo.BusinessKbn == BusinessKbn.InformationMessageDetail &&
            appData.AppStartupInfo.ScreenID == TorvaRia.MitSdk.StartupResult.StartupInfoResponse.ScreenIDs.INFO_MESSAGE)
            {
                // 署名完了フラグをTrueにで保存
                ItemTransfer6();

                // 申込状態確認API用トークン再取得
                await _service.RegisterPnsTokenToMitSdk();
            }

            // アイテム毎受け渡し
            await ItemTransfer1();

            // 全体お知らせ情報が存在する場合
            if (Entity.NotificationExistsFlag)
            {
                // HTML文字列を取得
                await ItemTransfer7();

                // 確読管理を行う
                await _service.ReadManageAsync(Entity.BusinessDate);
            }

            // ItemTransfer1 sets BusinessDate before the count query and before ReadManageAsync,
            // which both receive it. When the count is not exactly one, neither the HTML load nor
            // read management runs, and HTMLString is left unchanged.
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// 遷移後処理
        /// </summary>
        /// <returns></returns>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // アイテム毎受け渡し
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0604");
            // ItemTransfer4 reads the entry before this screen's own, so it must follow the Add
            // above.
            ItemTransfer4();
            // Hiding the button here is repeated by UpdateViewToView, which also sets
            // IsShowBackButton to true when the flag allows it.
            if (Entity.BackButtonVisbleFlag == false)
            {
                IsShowBackButton = false;
            }
            // UpdateViewToView must run last because it reads the flags set by ItemTransfer4 and
            // by the initialization before navigation.
            UpdateViewToView();

            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        /// <summary>
        /// 戻るボタン押下
        /// </summary>
        protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            // Only delegates to the base go-back, so the destination is decided there.
            return base.ExecCmdGoBackBtnClick();
        }

        /// <summary>
        /// TOP画面へ戻る
        /// </summary>
        private INavigationRequest ExecCmdToTopBtnClick()
        {
            // アイテム毎受け渡し
            ItemTransfer5();

            // ItemTransfer5 has already chosen the return code from the view history before this
            // move to the top menu.
            return NavigateTo<Cscl010100ViewModel>(true, null);
        }

        /// <summary>
        /// リンク先を開く
        /// </summary>
        /// <returns></returns>
        private async Task<INavigationRequest> ExecCmdToLinkBtnClick()
        {
            // URLを取得
            string url = Entity.ToLink;

            // URLに移行
            await _platformUtility.OpenBrowser(url, BrowserMode.ApplicationBrowserMode);

            // 遷移なし
            return NoNavigation;
        }

        /// <summary>
        /// リンク押下
        /// </summary>
        /// <returns></returns>
        protected async Task<INavigationRequest> ExecCmdAnchorTapped(string url)
        {
            // Opens the URL from the command parameter in the in-app browser mode, and the screen
            // stays in place.
            await _platformUtility.OpenBrowser(url, BrowserMode.ApplicationBrowserMode);
            return NoNavigation;
        }

        /// <summary>
        /// アイテム毎受け渡し1
        /// </summary>
        private async Task ItemTransfer1()
        {
            // ビジネス日付を取得
            Entity.BusinessDate = BusinessManager.GetBusinessDateString(false);

            // 0601_全画面たお知らせのデータ件数を取得
            int count = await _service.GetCountAsync(Entity.BusinessDate);
            // Only a count of exactly one counts as an existing notice. For example, a count of 0
            // or 2 gives false, which hides the content and shows the guidance text.
            if (count == 1)
            {
                Entity.NotificationExistsFlag = true;
            }
            else
            {
                Entity.NotificationExistsFlag = false;
            }

            // 0601_全画面たお知らせデータを取得
            var Message = await _service.GetRecordAsync();
            // Visibility needs both the record and its Message text. A record whose Message is
            // null still supplies the URL and title below.
            if (Message == null || Message.Message == null)
            {
                Entity.NotificationVisibleFlag = false;
            }
            else
            {
                Entity.NotificationVisibleFlag = true;
            }
            if (Message != null)
            {
                // The title and link are copied even when the Message text is null, so the link
                // button can still appear.
                Entity.ToLink = Message.Url;
                Entity.NotificationTitle = Message.Title;
            }
            else
            {
                Entity.ToLink = null;
                Entity.NotificationTitle = null;
            }

            // 0600_全体お知らせ画像データを取得
            var image = await _service.GetImageAsync();
            if (image == null)
            {
                // A null image record leaves NotificationImage null, and UpdateViewToView then
                // hides the image area.
                Entity.NotificationImage = null;
            }
            else
            {
                Entity.NotificationImage = image.ImageBody;
            }
        }

        /// <summary>
        /// アイテムを受け渡し4
        /// </summary>
        private void ItemTransfer4()
        {
            // Viewのhistoryリストを呼び出す
            var historyList = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory;
            // The guard keeps the index Count - 2 from going negative. When the history holds only
            // CSCL0604, the back button stays hidden.
            if (historyList.Count >= 2)
            {
                // Example: history [CSCL0603, CSCL0604] makes the back button visible, while
                // [CSCL0101, CSCL0604] hides it.
                if (historyList[historyList.Count - 2] == "CSCL0603")
                {
                    Entity.BackButtonVisbleFlag = true;
                }
                else
                {
                    Entity.BackButtonVisbleFlag = false;
                }
            }
            else
            {
                Entity.BackButtonVisbleFlag = false;
            }
        }

        /// <summary>
        /// アイテムを受け渡し5
        /// </summary>
        private void ItemTransfer5()
        {
            // 各種情報更新
            UserInfo userData = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            BizSessionInfo businessInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // With fewer than two history entries, no previous screen exists, so the
            // MenuToInformation branch below is used.
            if (businessInfo.ViewIdHistory.Count >= 2)
            {
                // Viewのhistoryリストを呼び出す
                var historyList = businessInfo.ViewIdHistory;
                // Example: history [CSCL0101, CSCL0604] or [CSCL0603, CSCL0604] gives
                // TopkMenuReturn; any other previous ID gives MenuToInformation.
                if (historyList[historyList.Count - 2] == "CSCL0101" || historyList[historyList.Count - 2] == "CSCL0603")
                {
                    userData.LandeniaListInfo.LandeniaListCode = LandeniaListCode.TopkMenuReturn;
                }
                else
                {
                    userData.LandeniaListInfo.LandeniaListCode = LandeniaListCode.MenuToInformation;
                }
            }
            else
            {
                userData.LandeniaListInfo.LandeniaListCode = LandeniaListCode.MenuToInformation;
            }

            // Whichever code is chosen, this screen's ID is stored and ResultMessage is cleared,
            // so no earlier message remains.
            userData.LandeniaListInfo.ViewId = "CSCL0604";
            userData.LandeniaListInfo.ResultMessage = null;
        }

        /// <summary>
        /// アイテムを受け渡し6
        /// </summary>
        private void ItemTransfer6()
        {
            // 署名完了フラグをTrueにで保存
            BusinessManager.Session.Get<IUserSessionStore, UserInfo>().SignInCompleteFlag = true;
        }

        /// <summary>
        /// アイテムを受け渡し7
        /// </summary>
        private async Task ItemTransfer7()
        {
            // 0601_全画面たお知らせデータを取得
            var Message = await _service.GetRecordAsync();

            // HTMLString文字列を代入
            Entity.HTMLString = Message?.Message;
        }

        /// <summary>
        /// View項目更新
        /// </summary>
        private void UpdateViewToView()
        {
            // 戻るボタン表示可能フラグ
            if (Entity.BackButtonVisbleFlag)
            {
                // Sets the framework back button straight from the flag, in both directions.
                IsShowBackButton = true;
            }
            else
            {
                IsShowBackButton = false;
            }

            // コンテンツ表示フラグ
            if (Entity.NotificationExistsFlag)
            {
                // ContentVisibleFlag and Guidance1VisibleFlag are always opposites, both driven by
                // NotificationExistsFlag.
                Entity.ContentVisibleFlag = true;
            }
            else
            {
                Entity.ContentVisibleFlag = false;
            }

            // 画像表示フラグ
            if (Entity.NotificationImage != null)
            {
                // The image area depends only on whether image bytes were loaded.
                Entity.NotificationImageVisibleFlag = true;
            }
            else
            {
                Entity.NotificationImageVisibleFlag = false;
            }

            // お知らせ概要表示表示フラグ
            if (Entity.NotificationVisibleFlag)
            {
                // The detail area follows NotificationVisibleFlag, which needs both a record and
                // its Message text.
                Entity.DetailVisibleFlag = true;
            }
            else
            {
                Entity.DetailVisibleFlag = false;
            }

            // リンク先を開くボタン表示フラグ
            if (Entity.ToLink != null)
            {
                // Only a null link hides the button.
                Entity.ToLinkVisibleFlag = true;
            }
            else
            {
                Entity.ToLinkVisibleFlag = false;
            }

            // 願読完了情報表示フラグ
            if (Entity.NotificationExistsFlag == false)
            {
                Entity.Guidance1VisibleFlag = true;
            }
            else
            {
                Entity.Guidance1VisibleFlag = false;
            }
            // The guidance text is fetched by message ID every time, whether or not the guidance
            // is visible.
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000051");
        }


        /// <summary>
        /// ナビゲーション初期化処理(戻り方向用)。
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Going back reloads nothing, so the values from the forward pass stay on the entity.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// ナビゲーション完成後の表示処理(戻り方向用)。
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // The ID is added again so that this screen is the last history entry for the next
            // screen's Count - 2 check.
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0604");
            return Task.FromResult(NoNavigation);
        }
    }
}
