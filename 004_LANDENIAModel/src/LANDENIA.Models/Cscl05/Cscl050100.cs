/*
 * Holds the display state for the stored-fare charge history screen and asks the MitSdk client for
 * the selected card's online stored-fare history. Cscl050100Entity carries screen-level texts,
 * flags and counts, plus an observable collection of SFHistoryListItem rows. Each row holds date,
 * section and content texts, a nullable amount and balance, an order and a validity flag.
 * Cscl050100Service.OnFrontNavigatingInitialize reads the card identifier from the user session
 * and calls the history API. Its bool result reports whether the call failed with one specific
 * ServerUnavailableException code, which the error callback marks as handled.
 */
using System;
using System.Collections.ObjectModel;
using System.Text.Json;
using System.Threading.Tasks;
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.DataModel.LocalDb;
using DataModel = LANDENIA.Models.DataModel;

namespace LANDENIA.Models.Cscl05
{
    /// <summary>
    /// [LANDENIA][格納SFチャージ履歴照会][Cscl050100] 格納SFチャージ履歴照会画面のエンティティ
    /// </summary>
    public class Cscl050100Entity : BindableBase
    {
        private string _landeniaNameText = "";
        private string _guidance1Text = "";
        private bool _guidance1IsVisible;
        private bool _sfHistoryTitleIsVisible;
        /// <summary>
        /// The collection is created up front, so readers get an empty collection rather than null
        /// before anything is loaded. Assigning through the setter swaps the whole instance, while
        /// adding items changes the existing one.
        /// </summary>
        private ObservableCollection<SFHistoryListItem> _sfHistoryListItem = new ObservableCollection<SFHistoryListItem>();
        private bool _sfHistoryIsVisible;
        private string _guidance2Text = "";
        private bool _guidance2IsVisible;
        private int _heightListViewCard;
        private bool _moreViewGuidanceIsVisible;
        private int _historyItemListCount;
        private string _terminalOs = "";

        public string LandeniaNameText
        {
            get
            {
                return _landeniaNameText;
            }
            set
            {
                this.SetProperty(ref _landeniaNameText, value);
            }
        }

        public string Guidance1Text
        {
            get
            {
                return _guidance1Text;
            }
            set
            {
                this.SetProperty(ref _guidance1Text, value);
            }
        }

        public bool Guidance1IsVisible
        {
            get
            {
                return _guidance1IsVisible;
            }
            set
            {
                this.SetProperty(ref _guidance1IsVisible, value);
            }
        }

        public bool SfHistoryTitleIsVisible
        {
            get
            {
                return _sfHistoryTitleIsVisible;
            }
            set
            {
                this.SetProperty(ref _sfHistoryTitleIsVisible, value);
            }
        }

        public ObservableCollection<SFHistoryListItem> SfHistoryListItem
        {
            get
            {
                return _sfHistoryListItem;
            }
            set
            {
                this.SetProperty(ref _sfHistoryListItem, value);
            }
        }

        public bool SfHistoryIsVisible
        {
            get
            {
                return _sfHistoryIsVisible;
            }
            set
            {
                this.SetProperty(ref _sfHistoryIsVisible, value);
            }
        }

        public string Guidance2Text
        {
            get
            {
                return _guidance2Text;
            }
            set
            {
                this.SetProperty(ref _guidance2Text, value);
            }
        }

        public bool Guidance2IsVisible
        {
            get
            {
                return _guidance2IsVisible;
            }
            set
            {
                this.SetProperty(ref _guidance2IsVisible, value);
            }
        }

        public int HeightListViewCard
        {
            get
            {
                return _heightListViewCard;
            }
            set
            {
                this.SetProperty(ref _heightListViewCard, value);
            }
        }

        public bool MoreViewGuidanceIsVisible
        {
            get
            {
                return _moreViewGuidanceIsVisible;
            }
            set
            {
                this.SetProperty(ref _moreViewGuidanceIsVisible, value);
            }
        }

        /// <summary>
        /// HistoryItemListCount is a separate int and is not updated when SfHistoryListItem
        /// changes, so whoever fills the list must keep the two in step.
        /// </summary>
        public int HistoryItemListCount
        {
            get
            {
                return _historyItemListCount;
            }
            set
            {
                this.SetProperty(ref _historyItemListCount, value);
            }
        }

        public string TerminalOs
        {
            get
            {
                return _terminalOs;
            }
            set
            {
                this.SetProperty(ref _terminalOs, value);
            }
        }
    }

    /// <summary>
    /// One history row, bindable like the screen entity, with each property set individually
    /// through SetProperty.
    /// </summary>
    public class SFHistoryListItem : BindableBase
    {
        private string _useDateText = "";
        private string _useSection1Text = "";
        private string _useSection2Text = "";
        private string _contents1Text = "";
        private string _contents2Text = "";
        /// <summary>
        /// _amountText and _balanceText hold nullable ints, not strings, so a missing value stays
        /// null and is distinct from 0.
        /// </summary>
        private int? _amountText;
        private int? _balanceText;
        /// <summary>
        /// _order and _valid default to 0 and false; this class neither sorts by _order nor filters
        /// by _valid.
        /// </summary>
        private int _order;
        private bool _valid;

        public string UseDateText
        {
            get
            {
                return _useDateText;
            }
            set
            {
                this.SetProperty(ref _useDateText, value);
            }
        }

        public string UseSection1Text
        {
            get
            {
                return _useSection1Text;
            }
            set
            {
                this.SetProperty(ref _useSection1Text, value);
            }
        }

        public string UseSection2Text
        {
            get
            {
                return _useSection2Text;
            }
            set
            {
                this.SetProperty(ref _useSection2Text, value);
            }
        }

        public string Contents1Text
        {
            get
            {
                return _contents1Text;
            }
            set
            {
                this.SetProperty(ref _contents1Text, value);
            }
        }

        public string Contents2Text
        {
            get
            {
                return _contents2Text;
            }
            set
            {
                this.SetProperty(ref _contents2Text, value);
            }
        }

        public int? AmountText
        {
            get
            {
                return _amountText;
            }
            set
            {
                this.SetProperty(ref _amountText, value);
            }
        }

        public int? BalanceText
        {
            get
            {
                return _balanceText;
            }
            set
            {
                this.SetProperty(ref _balanceText, value);
            }
        }

        public int Order
        {
            get
            {
                return _order;
            }
            set
            {
                this.SetProperty(ref _order, value);
            }
        }

        public bool Valid
        {
            get
            {
                return _valid;
            }
            set
            {
                this.SetProperty(ref _valid, value);
            }
        }
    }

    /// <summary>
    /// [LANDENIA][格納SFチャージ履歴照会][Cscl050100] 格納SFチャージ履歴照会画面のサービスクラス
    /// </summary>
    public class Cscl050100Service : BaseModelService
    {
        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <returns>処理結果</returns>
		
        public async Task<bool> OnFrontNavigatingInitialize()
        {
            // Captured and set by the error callback below, so its value after the await shows
            // whether that callback took its handled path.
            var isTransitionWV = false;

            LogDebug("SF履歴(オンライン)更新開始");
            LogDebug("SF履歴(オンライン)更新：SDK-API：getStoredFareHistory");
            // Only the selected card's identifier is sent. It comes from the user session without
            // null checks, so a selected card must exist before this runs.
            var parameters = new GetStoredFareHistoryParameters
            {
                CardList = new() { MitCardIdentifier = BusinessManager.Session.Get<IUserSessionStore, UserInfo>().SelectedIcCardInfo.CardInfo.MitCardIdentifier }
            };
            // The third argument is an error callback that receives the failure's args. It sets
            // Handled and returns the exception for one case, and returns null for every other.
            var result = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetStoredFareHistoryAsync, parameters, errArgs =>
            {
                // The as cast yields null for any other exception type, so the check below matches
                // only a ServerUnavailableException whose ResultCode is the string "3303".
                var ex = errArgs.Exception as ServerUnavailableException;
                if (ex != null && ex.ResultCode == "3303")
                {
                    LogDebug("SF履歴(オンライン)取得SDK-API:例外発生する");
                    LogDebug("例外はServerUnavailableExceptionの例外か？　: " + (ex is ServerUnavailableException));
                    LogDebug("例外コード　: " + ex.ResultCode);
                    // Handled and the flag are set together, so a true return from this method
                    // always means this exception was marked handled.
                    errArgs.Handled = true;
                    isTransitionWV = true;
                    return ex;
                }
                // Any other failure, including a ServerUnavailableException with a different code,
                // leaves Handled untouched and the flag false.
                return null;
            });

            // False when the call succeeds or fails in any other way that still returns here; true
            // only after the callback's handled path ran.
            return isTransitionWV;
		}
    }
}
