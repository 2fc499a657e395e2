/*
 * Holds the bindable state of the Cscl012300 screen: a list of UnreceivedLandeniaListItem rows,
 * the selected row, a count, several mode flags, date and time text, the terminal OS, and a set of
 * visibility, enable and guidance-text properties. The list is an ObservableCollection, so adding
 * or removing rows raises the collection's own change events. Replacing the whole collection goes
 * through SetProperty like every other setter. Nothing here derives one value from another; the
 * count, the no-cards flag, the selection and the visibility flags are all set separately by
 * whoever fills the entity.
 */
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl012300（未受取ICOCA選択）エンティティ
    /// </summary>
    public class Cscl012300Entity : BindableBase
    {
        /// <summary>
        /// Starts as an empty collection rather than null, so binding or iterating works before any
        /// rows are loaded; the setter can still replace it, including with null.
        /// </summary>
        private ObservableCollection<UnreceivedLandeniaListItem> _lstUnreceivedLandenia = new ObservableCollection<UnreceivedLandeniaListItem>();

        /// <summary>
        /// 未受取ICOCA一覧
        /// </summary>
        public ObservableCollection<UnreceivedLandeniaListItem> LstUnreceivedLandenia
        {
            get => _lstUnreceivedLandenia;
            set => SetProperty(ref _lstUnreceivedLandenia, value);
        }
        /// <summary>
        /// Null until set, and not synchronised with any row's IsSelected flag, so both must be
        /// updated together when the choice changes.
        /// </summary>
        private UnreceivedLandeniaListItem _unreceivedLandeniaSelectedItem;

        /// <summary>
        /// 選択中の未受取ICOCA
        /// </summary>
        public UnreceivedLandeniaListItem UnreceivedLandeniaSelectedItem
        {
            get => _unreceivedLandeniaSelectedItem;
            set => SetProperty(ref _unreceivedLandeniaSelectedItem, value);
        }
        /// <summary>
        /// A stored int, not LstUnreceivedLandenia.Count; the two can drift apart unless the caller
        /// updates both.
        /// </summary>
        private int _numOfUnreceivedLandenia;

        /// <summary>
        /// 未受取ICOCA件数
        /// </summary>
        public int NumOfUnreceivedLandenia
        {
            get => _numOfUnreceivedLandenia;
            set => SetProperty(ref _numOfUnreceivedLandenia, value);
        }
        /// <summary>
        /// Not derived from the list or the count, so it can be false while the list is empty, or
        /// true while rows exist.
        /// </summary>
        private bool _noUnreceivedCardsFlg;

        /// <summary>
        /// 未受取ICOCAなし
        /// </summary>
        public bool NoUnreceivedCardsFlg
        {
            get => _noUnreceivedCardsFlg;
            set => SetProperty(ref _noUnreceivedCardsFlg, value);
        }
        /// <summary>
        /// RefundableFlg and UnreceivedListSelectFlg both start false and are plain stored flags
        /// with no link to the list or the selection.
        /// </summary>
        private bool _refundableFlg;

        /// <summary>
        /// 払戻可能
        /// </summary>
        public bool RefundableFlg
        {
            get => _refundableFlg;
            set => SetProperty(ref _refundableFlg, value);
        }
        private bool _unreceivedListSelectFlg;

        /// <summary>
        /// 一覧選択済
        /// </summary>
        public bool UnreceivedListSelectFlg
        {
            get => _unreceivedListSelectFlg;
            set => SetProperty(ref _unreceivedListSelectFlg, value);
        }
        private bool _dispBackBtnFlg;

        /// <summary>
        /// 戻るボタン表示
        /// </summary>
        public bool DispBackBtnFlg
        {
            get => _dispBackBtnFlg;
            set => SetProperty(ref _dispBackBtnFlg, value);
        }
        /// <summary>
        /// BusinessDate and UpdateTimeText are both kept as preformatted strings; nothing here
        /// parses or validates them.
        /// </summary>
        private string _businessDate;

        /// <summary>
        /// 業務日時
        /// </summary>
        public string BusinessDate
        {
            get => _businessDate;
            set => SetProperty(ref _businessDate, value);
        }
        private string _updateTimeText;

        /// <summary>
        /// 更新時刻
        /// </summary>
        public string UpdateTimeText
        {
            get => _updateTimeText;
            set => SetProperty(ref _updateTimeText, value);
        }
        /// <summary>
        /// Free text; no flag in this class is computed from it.
        /// </summary>
        private string _terminalOs;

        /// <summary>
        /// 端末OS
        /// </summary>
        public string TerminalOs
        {
            get => _terminalOs;
            set => SetProperty(ref _terminalOs, value);
        }
        /// <summary>
        /// The visibility flags from here to PrioritySettingLinkIsVisible are independent; for
        /// example, GuidanceNoCardIsVisible and LandeniaListIsVisible can both be true, since
        /// nothing here makes them exclusive.
        /// </summary>
        private bool _aboutLandeniaUploadIsVisible;

        /// <summary>
        /// アップロード説明表示
        /// </summary>
        public bool AboutLandeniaUploadIsVisible
        {
            get => _aboutLandeniaUploadIsVisible;
            set => SetProperty(ref _aboutLandeniaUploadIsVisible, value);
        }
        private bool _chargeBalanceListLabelIsVisible;

        /// <summary>
        /// 残額一覧ラベル表示
        /// </summary>
        public bool ChargeBalanceListLabelIsVisible
        {
            get => _chargeBalanceListLabelIsVisible;
            set => SetProperty(ref _chargeBalanceListLabelIsVisible, value);
        }
        private bool _guidanceNoCardIsVisible;

        /// <summary>
        /// カードなし案内表示
        /// </summary>
        public bool GuidanceNoCardIsVisible
        {
            get => _guidanceNoCardIsVisible;
            set => SetProperty(ref _guidanceNoCardIsVisible, value);
        }
        private bool _landeniaListIsVisible;

        /// <summary>
        /// 一覧表示
        /// </summary>
        public bool LandeniaListIsVisible
        {
            get => _landeniaListIsVisible;
            set => SetProperty(ref _landeniaListIsVisible, value);
        }
        private bool _prioritySettingLinkIsVisible;

        /// <summary>
        /// 優先設定リンク表示
        /// </summary>
        public bool PrioritySettingLinkIsVisible
        {
            get => _prioritySettingLinkIsVisible;
            set => SetProperty(ref _prioritySettingLinkIsVisible, value);
        }
        /// <summary>
        /// Each button has separate enable and visible flags, so a button can be visible yet
        /// disabled, or enabled while hidden; all four flags start false.
        /// </summary>
        private bool _receiveBtnIsEnable;

        /// <summary>
        /// 受取ボタン有効
        /// </summary>
        public bool ReceiveBtnIsEnable
        {
            get => _receiveBtnIsEnable;
            set => SetProperty(ref _receiveBtnIsEnable, value);
        }
        private bool _receiveBtnIsVisible;

        /// <summary>
        /// 受取ボタン表示
        /// </summary>
        public bool ReceiveBtnIsVisible
        {
            get => _receiveBtnIsVisible;
            set => SetProperty(ref _receiveBtnIsVisible, value);
        }
        private bool _refundBtnIsEnable;

        /// <summary>
        /// 払戻ボタン有効
        /// </summary>
        public bool RefundBtnIsEnable
        {
            get => _refundBtnIsEnable;
            set => SetProperty(ref _refundBtnIsEnable, value);
        }
        private bool _refundBtnIsVisible;

        /// <summary>
        /// 払戻ボタン表示
        /// </summary>
        public bool RefundBtnIsVisible
        {
            get => _refundBtnIsVisible;
            set => SetProperty(ref _refundBtnIsVisible, value);
        }
        /// <summary>
        /// Only guidance 1, 7 and 8 have visibility flags here; guidance 2, 3, 9 and 10 have text
        /// only, and guidance 4 and 5 live on each UnreceivedLandeniaListItem row instead.
        /// </summary>
        private bool _guidance1IsVisible;

        /// <summary>
        /// 案内1表示
        /// </summary>
        public bool Guidance1IsVisible
        {
            get => _guidance1IsVisible;
            set => SetProperty(ref _guidance1IsVisible, value);
        }
        private bool _guidance7IsVisible;

        /// <summary>
        /// 案内7表示
        /// </summary>
        public bool Guidance7IsVisible
        {
            get => _guidance7IsVisible;
            set => SetProperty(ref _guidance7IsVisible, value);
        }
        private bool _guidance8IsVisible;

        /// <summary>
        /// 案内8表示
        /// </summary>
        public bool Guidance8IsVisible
        {
            get => _guidance8IsVisible;
            set => SetProperty(ref _guidance8IsVisible, value);
        }
        /// <summary>
        /// Text and flag are independent and the text starts null, so a true flag does not supply
        /// any text; callers must set both.
        /// </summary>
        private string _guidance1Text;

        /// <summary>
        /// 案内1
        /// </summary>
        public string Guidance1Text
        {
            get => _guidance1Text;
            set => SetProperty(ref _guidance1Text, value);
        }
        private string _guidance2Text;

        /// <summary>
        /// 案内2
        /// </summary>
        public string Guidance2Text
        {
            get => _guidance2Text;
            set => SetProperty(ref _guidance2Text, value);
        }
        private string _guidance3Text;

        /// <summary>
        /// 案内3
        /// </summary>
        public string Guidance3Text
        {
            get => _guidance3Text;
            set => SetProperty(ref _guidance3Text, value);
        }
        private string _guidance7Text;

        /// <summary>
        /// 案内7
        /// </summary>
        public string Guidance7Text
        {
            get => _guidance7Text;
            set => SetProperty(ref _guidance7Text, value);
        }
        private string _guidance8Text;

        /// <summary>
        /// 案内8
        /// </summary>
        public string Guidance8Text
        {
            get => _guidance8Text;
            set => SetProperty(ref _guidance8Text, value);
        }
        private string _guidance9Text;

        /// <summary>
        /// 案内9
        /// </summary>
        public string Guidance9Text
        {
            get => _guidance9Text;
            set => SetProperty(ref _guidance9Text, value);
        }
        private string _guidance10Text;

        /// <summary>
        /// 案内10
        /// </summary>
        public string Guidance10Text
        {
            get => _guidance10Text;
            set => SetProperty(ref _guidance10Text, value);
        }
    }
}
