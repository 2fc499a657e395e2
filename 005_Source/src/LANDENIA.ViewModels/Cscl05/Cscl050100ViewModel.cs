/*
 * Runs the usage-history screen "Cscl050100". On forward navigation it first asks
 * Cscl050100Service whether to skip the screen. If so, it writes a web-view URL and the selected
 * card's ID and name into the business session and forwards to Cscl070200ViewModel. Otherwise,
 * once navigated, it reads a GetStoredFareHistoryResult already held in the business session and
 * turns the first card's entries into SFHistoryListItem rows sorted by Order. It then sets
 * Entity's visibility flags and guidance texts from the terminal OS and the row count. The
 * more-history command repeats the skip path's session setup and navigation.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl05;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl07;
using System.Windows.Input;
using TorvaRia.MitSdk;
using System.Collections.ObjectModel;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace LANDENIA.ViewModels.Cscl05
{
    /// <summary>
    /// Cscl050100ViewModel
    /// </summary>
    [ScreenInfo("Cscl050100", "SF利用履歴照会")]
    public class Cscl050100ViewModel : BaseViewModel
    {
        /// <summary>
        /// Injected service, used only through OnFrontNavigatingInitialize to decide whether the
        /// screen is skipped.
        /// </summary>
        private readonly Cscl050100Service _cscl050100Service;

        /// <summary>
        /// Bound view state; OnFrontNavigated fills this instance's fields in place rather than
        /// assigning a new Entity.
        /// </summary>
        private Cscl050100Entity _entity = new Cscl050100Entity();

        /// <summary>
        /// Cscl050100Entity
        /// </summary>
        public Cscl050100Entity Entity
        {
            get { return _entity; }
            set { SetProperty(ref _entity, value); }
        }

        /// <summary>
        /// 他の履歴を見るボタンをクリック
        /// </summary>
        public ICommand MoreVireHistoryBtnClick { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Cscl050100ViewModel(Cscl050100Service cscl050100Service)
        {
            _cscl050100Service = cscl050100Service;
            // The command is built once, so the button binds to a fixed ICommand; its handler
            // returns a navigation request instead of navigating itself.
            MoreVireHistoryBtnClick = CreateCommand(nameof(MoreVireHistoryBtnClick), ExecCmdMoreVireHistoryBtnClick);
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected async override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            // データクラス整合
            BusinessManager.ValidateDataClass("Cscl0501", BusinessManager.EventFrontNavigate);
            // A true result sends control straight on to Cscl070200ViewModel with the web-view
            // settings in the session. A false result returns Succeed, so the screen proceeds to
            // OnFrontNavigated and builds its list.
            if (await _cscl050100Service.OnFrontNavigatingInitialize())
            {
                UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
                BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
                // Web機能協調情報初期化
                bizSessionInfo.WebViewCooperationInfo.URL = "/cc/member/CSWV0501.do";
                // Two key/value pairs taken from the currently selected IC card; assigning the
                // array replaces any startup parameters already in the session.
                BizSessionInfo.StartupParamInnerClass[] startupParam = {
                    new BizSessionInfo.StartupParamInnerClass{Key = "ICCardID", Value = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.ICCardID},
                    new BizSessionInfo.StartupParamInnerClass{Key = "ICCardName", Value = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardName},
                };
                bizSessionInfo.WebViewCooperationInfo.StartupParam = startupParam;
                return NavigationInitilizeResult.Forward(NavigateTo<Cscl070200ViewModel>());
            }
            return NavigationInitilizeResult.Succeed;
        }

        /// <summary>
        /// 遷移処理完了後
        /// </summary>
        protected override Task<INavigationRequest> OnFrontNavigated()
        {
            // Added on every forward arrival, so repeated visits add repeated entries.
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0501");
            UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            AppInfo appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            // Taken from the session rather than fetched here, so the result must already be
            // stored before this screen is reached.
            GetStoredFareHistoryResult getStoredFareHistoryResult = BusinessManager.Session.Get<IBusinessSessionStore, GetStoredFareHistoryResult>();

            // 画面表示設定
            Entity.LandeniaNameText = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardName;

            // 一時変数初期化
            ObservableCollection<SFHistoryListItem> sfHistoryListItems = new ObservableCollection<SFHistoryListItem>();

            // SF利用履歴取得結果情報取得
            if (getStoredFareHistoryResult.CardList != null && getStoredFareHistoryResult.CardList[0].SfHistoryInfoList != null)
            {
                // Only CardList[0] is read; entries are copied in source order and sorted later.
                foreach (GetStoredFareHistoryResult.CardListItem.SfHistoryInfoListItem sfHistoryInfoListItem in getStoredFareHistoryResult.CardList[0].SfHistoryInfoList)
                {
                    SFHistoryListItem sfHistoryListItem = new SFHistoryListItem { Order = sfHistoryInfoListItem.Order, Valid = sfHistoryInfoListItem.Valid };
                    // Valid entries copy the record's date, two places, two types, amount and
                    // balance. Invalid ones show only their Message, in Contents1Text, with the
                    // other texts empty and amount and balance null.
                    if (sfHistoryListItem.Valid)
                    {
                        sfHistoryListItem.UseDateText = sfHistoryInfoListItem.Record.Date;
                        sfHistoryListItem.UseSection1Text = sfHistoryInfoListItem.Record.Place1;
                        sfHistoryListItem.UseSection2Text = sfHistoryInfoListItem.Record.Place2;
                        sfHistoryListItem.Contents1Text = sfHistoryInfoListItem.Record.Type1;
                        sfHistoryListItem.Contents2Text = sfHistoryInfoListItem.Record.Type2;
                        sfHistoryListItem.AmountText = sfHistoryInfoListItem.Record.Amount;
                        sfHistoryListItem.BalanceText = sfHistoryInfoListItem.Record.Balance;
                    }
                    else
                    {
                        // 処理結果メッセージをセット
                        sfHistoryListItem.UseDateText = "";
                        sfHistoryListItem.UseSection1Text = "";
                        sfHistoryListItem.UseSection2Text = "";
                        sfHistoryListItem.Contents1Text = sfHistoryInfoListItem.Message;
                        sfHistoryListItem.Contents2Text = "";
                        sfHistoryListItem.AmountText = null;
                        sfHistoryListItem.BalanceText = null;
                    }
                    // The rows are later sorted by Order into Entity.SfHistoryListItem, so Orders
                    // 3, 1, 2 display as 1, 2, 3.
                    sfHistoryListItems.Add(sfHistoryListItem);
                }
                // The count includes invalid entries because it is the size of the source list.
                // When CardList or its first history list is null, this line is skipped and
                // HistoryItemListCount keeps whatever value Entity already holds. The count also
                // sizes the list view at 51 per row, so 3 entries give a height of 153.
                Entity.HistoryItemListCount = getStoredFareHistoryResult.CardList[0].SfHistoryInfoList.Count;
            }

            // OS情報設定
            Entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;

            // ListViewのHeightを計算
            Entity.HeightListViewCard = Entity.HistoryItemListCount * 51;

            // 履歴データ設定
            Entity.SfHistoryListItem = new ObservableCollection<SFHistoryListItem>(sfHistoryListItems.OrderBy(x => x.Order));

            //IOSの場合はSF利用履歴ガイダンス①のメッセージを表示
            if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                //SF利用履歴ガイダンス①メッセージ
                Entity.Guidance1IsVisible = true;
                // This guidance is shown only when the terminal OS equals TerminalOsIOs; every
                // other OS hides it.
                Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000031");
            }
            else
            {
                Entity.Guidance1IsVisible = false;
            }

            // SF利用履歴が0件の場合はSF利用履歴ガイダンス②のメッセージを表示
            if (Entity.HistoryItemListCount == 0)
            {
                // With zero entries, the title and list are hidden and the second guidance takes
                // their place; any nonzero count reverses all three flags.
                Entity.SfHistoryTitleIsVisible = false;
                Entity.SfHistoryIsVisible = false;
                Entity.Guidance2IsVisible = true;
                Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000032");
            }
            else
            {
                Entity.SfHistoryTitleIsVisible = true;
                Entity.SfHistoryIsVisible = true;
                Entity.Guidance2IsVisible = false;
            }

            // SF利用履歴が100件以上の場合は、他の履歴を見るボタンガイダンスを表示
            if (Entity.HistoryItemListCount >= 100)
            {
                //他の履歴を見るボタンガイダンス
                Entity.MoreViewGuidanceIsVisible = true;
            }
            else
            {
                // The more-history guidance appears from 100 entries upward: 99 hides it and 100
                // shows it.
                Entity.MoreViewGuidanceIsVisible = false;
            }

            // NoNavigation keeps the user on this screen after setup.
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 遷移戻り初期化処理
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            // Returning to the screen does no setup, so Entity keeps the values set on the last
            // forward arrival.
            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }

        /// <summary>
        /// 遷移戻り処理完了後
        /// </summary>
        protected override Task<INavigationRequest> OnBackNavigated()
        {
            // Recorded again on back arrival, so ViewIdHistory gains an entry each time the screen
            // is reached in either direction.
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0501");
            return Task.FromResult(NoNavigation);
        }

        /// <summary>
        /// 他の履歴を見るボタンをクリック
        /// </summary>
        private INavigationRequest ExecCmdMoreVireHistoryBtnClick()
        {
            // Repeats the session setup from the skip path of OnFrontNavigatingInitialize, but
            // runs on a button press; it overwrites the same URL and startup parameters.
            UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Web機能協調情報初期化
            bizSessionInfo.WebViewCooperationInfo.URL = "/cc/member/CSWV0501.do";
            BizSessionInfo.StartupParamInnerClass[] startupParam = {
                new BizSessionInfo.StartupParamInnerClass{Key = "ICCardID", Value = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.ICCardID},
                new BizSessionInfo.StartupParamInnerClass{Key = "ICCardName", Value = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardName},
            };
            bizSessionInfo.WebViewCooperationInfo.StartupParam = startupParam;
            // The request goes back to the command created in the constructor instead of
            // navigating from here.
            return NavigateTo<Cscl070200ViewModel>();
        }
    }
}
