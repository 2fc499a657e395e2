/*
 * Describes one row of the unreceived card list on the Cscl012300 screen: card identity, status
 * strings, pass type, balance text, and per-row visibility and guidance values. Each row is its
 * own BindableBase, so a single row's values change through its own SetProperty without replacing
 * the list that holds it.
 */
namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl012300（未受取ICOCA選択）の一覧項目
    /// </summary>
    public class UnreceivedLandeniaListItem : BindableBase
    {
        /// <summary>
        /// A string identifier that is null until set; nothing here checks its format or its
        /// uniqueness across rows.
        /// </summary>
        private string _cardIdentification;

        /// <summary>
        /// MiTカード識別子
        /// </summary>
        public string CardIdentification
        {
            get => _cardIdentification;
            set => SetProperty(ref _cardIdentification, value);
        }
        /// <summary>
        /// An int that defaults to 0, so an unset row and a row numbered 0 look the same.
        /// </summary>
        private int _membershipNumber;

        /// <summary>
        /// 利用者通番
        /// </summary>
        public int MembershipNumber
        {
            get => _membershipNumber;
            set => SetProperty(ref _membershipNumber, value);
        }
        private string _landeniaNameText;

        /// <summary>
        /// カード名称
        /// </summary>
        public string LandeniaNameText
        {
            get => _landeniaNameText;
            set => SetProperty(ref _landeniaNameText, value);
        }
        /// <summary>
        /// The status code and wallet link status are raw strings; no code here maps them to the
        /// flags below.
        /// </summary>
        private string _cardStatusCode;

        /// <summary>
        /// カード状態コード
        /// </summary>
        public string CardStatusCode
        {
            get => _cardStatusCode;
            set => SetProperty(ref _cardStatusCode, value);
        }
        private string _walletLinkStatus;

        /// <summary>
        /// ウォレット連携状態
        /// </summary>
        public string WalletLinkStatus
        {
            get => _walletLinkStatus;
            set => SetProperty(ref _walletLinkStatus, value);
        }
        /// <summary>
        /// Defaults to NoCommuterPass, the enum's first and zero-valued member, until a caller sets
        /// it.
        /// </summary>
        private CommuterPassClass _commuterPassExistence;

        /// <summary>
        /// 定期券の有無
        /// </summary>
        public CommuterPassClass CommuterPassExistence
        {
            get => _commuterPassExistence;
            set => SetProperty(ref _commuterPassExistence, value);
        }
        /// <summary>
        /// The balance is held as display text, so no arithmetic is done on it here;
        /// UndeterminedBalanceFlg is stored separately and neither clears nor replaces this text.
        /// </summary>
        private string _balanceText;

        /// <summary>
        /// 残額
        /// </summary>
        public string BalanceText
        {
            get => _balanceText;
            set => SetProperty(ref _balanceText, value);
        }
        private bool _undeterminedBalanceFlg;

        /// <summary>
        /// 残額未確定
        /// </summary>
        public bool UndeterminedBalanceFlg
        {
            get => _undeterminedBalanceFlg;
            set => SetProperty(ref _undeterminedBalanceFlg, value);
        }
        /// <summary>
        /// Kept apart from Cscl012300Entity.UnreceivedLandeniaSelectedItem; setting one does not
        /// update the other.
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// 選択中
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        /// <summary>
        /// BalanceIsVisible and BalanceUndecidedIsVisible are independent flags; nothing here makes
        /// them exclusive or derives them from UndeterminedBalanceFlg.
        /// </summary>
        private bool _balanceIsVisible;

        /// <summary>
        /// 残額表示
        /// </summary>
        public bool BalanceIsVisible
        {
            get => _balanceIsVisible;
            set => SetProperty(ref _balanceIsVisible, value);
        }

        private bool _balanceUndecidedIsVisible;

        /// <summary>
        /// 残額未確定表示
        /// </summary>
        public bool BalanceUndecidedIsVisible
        {
            get => _balanceUndecidedIsVisible;
            set => SetProperty(ref _balanceUndecidedIsVisible, value);
        }

        /// <summary>
        /// Guidance 4 and 5 belong to each row, unlike the screen-level guidance on
        /// Cscl012300Entity; each text pairs with its own visibility flag that starts false.
        /// </summary>
        private string _guidance4Text;

        /// <summary>
        /// 案内4
        /// </summary>
        public string Guidance4Text
        {
            get => _guidance4Text;
            set => SetProperty(ref _guidance4Text, value);
        }

        private bool _guidance4TextIsVisible;

        /// <summary>
        /// 案内4表示
        /// </summary>
        public bool Guidance4TextIsVisible
        {
            get => _guidance4TextIsVisible;
            set => SetProperty(ref _guidance4TextIsVisible, value);
        }

        private string _guidance5Text;

        /// <summary>
        /// 案内5
        /// </summary>
        public string Guidance5Text
        {
            get => _guidance5Text;
            set => SetProperty(ref _guidance5Text, value);
        }

        private bool _guidance5TextIsVisible;

        /// <summary>
        /// 案内5表示
        /// </summary>
        public bool Guidance5TextIsVisible
        {
            get => _guidance5TextIsVisible;
            set => SetProperty(ref _guidance5TextIsVisible, value);
        }

        /// <summary>
        /// 定期券の有無
        /// </summary>
        public enum CommuterPassClass
        {
            /// <summary>定期券なし</summary>
            NoCommuterPass,

            /// <summary>定期券あり</summary>
            CommuterPass,
        }
    }
}
