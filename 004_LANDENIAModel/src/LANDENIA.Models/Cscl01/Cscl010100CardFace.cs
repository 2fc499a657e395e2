namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl010100（ICカード一覧）の券面
    /// </summary>
    public class Cscl010100CardFace : BindableBase
    {
        /// <summary>
        /// One card face in the IC card list. Every setter goes through SetProperty so bound views
        /// are notified. Cscl010100Service builds fresh instances on each refresh rather than
        /// editing old ones.
        /// </summary>
        private string _name;

        /// <summary>
        /// カード名称
        /// </summary>
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }
        private string _iCCardType;

        /// <summary>
        /// ICカード種別
        /// </summary>
        public string ICCardType
        {
            get => _iCCardType;
            set => SetProperty(ref _iCCardType, value);
        }
        /// <summary>
        /// Taken from the balance in the local chip info (ReadDeviceLocalICCardInfoResult), not
        /// from the card list response.
        /// </summary>
        private int _amount;

        /// <summary>
        /// 残額
        /// </summary>
        public int Amount
        {
            get => _amount;
            set => SetProperty(ref _amount, value);
        }
        private string _cardCondition;

        /// <summary>
        /// カード状態
        /// </summary>
        public string CardCondition
        {
            get => _cardCondition;
            set => SetProperty(ref _cardCondition, value);
        }
        private string _unfinishedState;

        /// <summary>
        /// 未完了状態
        /// </summary>
        public string UnfinishedState
        {
            get => _unfinishedState;
            set => SetProperty(ref _unfinishedState, value);
        }
        private string _mitCardIdentifier;

        /// <summary>
        /// MiTカード識別子
        /// </summary>
        public string MitCardIdentifier
        {
            get => _mitCardIdentifier;
            set => SetProperty(ref _mitCardIdentifier, value);
        }
        private string _cardFaceErrorText;

        /// <summary>
        /// 券面エラー文言
        /// </summary>
        public string CardFaceErrorText
        {
            get => _cardFaceErrorText;
            set => SetProperty(ref _cardFaceErrorText, value);
        }
        /// <summary>
        /// NonDef is only a passing value. UpdateViewState turns it into Invalid when
        /// CardFaceErrorText is set, and otherwise into CommuterPass or NoCommuterPass. NeedDelete
        /// appears only on the single placeholder face built when no card can be listed.
        /// </summary>
        private DisplayTypes _displayType;

        /// <summary>
        /// 表示種別
        /// </summary>
        public DisplayTypes DisplayType
        {
            get => _displayType;
            set => SetProperty(ref _displayType, value);
        }
        /// <summary>
        /// Defaults to Using, the first member, so faces without a usable commuter pass show no
        /// expiry text.
        /// </summary>
        private ExpiredTypes _expiredType;

        /// <summary>
        /// 有効期限種別
        /// </summary>
        public ExpiredTypes ExpiredType
        {
            get => _expiredType;
            set => SetProperty(ref _expiredType, value);
        }
        /// <summary>
        /// The three parts come from BusinessManager.EditValidPeriod and stay null for faces
        /// without a usable commuter pass.
        /// </summary>
        private string _expirationDate1;

        /// <summary>
        /// 有効期限（年月日部分）
        /// </summary>
        public string ExpirationDate1
        {
            get => _expirationDate1;
            set => SetProperty(ref _expirationDate1, value);
        }
        private string _expirationDate2;

        /// <summary>
        /// 有効期限（月部分）
        /// </summary>
        public string ExpirationDate2
        {
            get => _expirationDate2;
            set => SetProperty(ref _expirationDate2, value);
        }
        private string _expirationDate3;

        /// <summary>
        /// 有効期限（日部分）
        /// </summary>
        public string ExpirationDate3
        {
            get => _expirationDate3;
            set => SetProperty(ref _expirationDate3, value);
        }
        private string _expiredText;

        /// <summary>
        /// 有効期限文言
        /// </summary>
        public string ExpiredText
        {
            get => _expiredText;
            set => SetProperty(ref _expiredText, value);
        }
        private bool _isAppleWatch;

        /// <summary>
        /// Apple Watch のカード
        /// </summary>
        public bool IsAppleWatch
        {
            get => _isAppleWatch;
            set => SetProperty(ref _isAppleWatch, value);
        }
        private bool _isAvailableCommuterPass;

        /// <summary>
        /// 定期券利用可能
        /// </summary>
        public bool IsAvailableCommuterPass
        {
            get => _isAvailableCommuterPass;
            set => SetProperty(ref _isAvailableCommuterPass, value);
        }
        private bool _isBlacklisted;

        /// <summary>
        /// ネガ登録
        /// </summary>
        public bool IsBlacklisted
        {
            get => _isBlacklisted;
            set => SetProperty(ref _isBlacklisted, value);
        }
        private bool _isContinuationPass;

        /// <summary>
        /// 継続定期券
        /// </summary>
        public bool IsContinuationPass
        {
            get => _isContinuationPass;
            set => SetProperty(ref _isContinuationPass, value);
        }
        private bool _isEnableButton;

        /// <summary>
        /// ボタン有効
        /// </summary>
        public bool IsEnableButton
        {
            get => _isEnableButton;
            set => SetProperty(ref _isEnableButton, value);
        }
        /// <summary>
        /// True only for ExpiresSoon with a NORMAL unfinished state; a refund reservation turns it
        /// back off.
        /// </summary>
        private bool _isLinkExpierdText;

        /// <summary>
        /// 有効期限文言をリンク表示
        /// </summary>
        public bool IsLinkExpierdText
        {
            get => _isLinkExpierdText;
            set => SetProperty(ref _isLinkExpierdText, value);
        }
        /// <summary>
        /// Mirrors SortKey.IsPreferential == 1. It is not set on the NeedDelete placeholder.
        /// </summary>
        private bool _isMainCard;

        /// <summary>
        /// メインカード
        /// </summary>
        public bool IsMainCard
        {
            get => _isMainCard;
            set => SetProperty(ref _isMainCard, value);
        }
        private bool _isProcessing;

        /// <summary>
        /// 連携処理中
        /// </summary>
        public bool IsProcessing
        {
            get => _isProcessing;
            set => SetProperty(ref _isProcessing, value);
        }
        private bool _isRefund;

        /// <summary>
        /// 払戻済
        /// </summary>
        public bool IsRefund
        {
            get => _isRefund;
            set => SetProperty(ref _isRefund, value);
        }
        private bool _isStudentPass;

        /// <summary>
        /// 通学定期券
        /// </summary>
        public bool IsStudentPass
        {
            get => _isStudentPass;
            set => SetProperty(ref _isStudentPass, value);
        }
        private bool _isUnfinished;

        /// <summary>
        /// 未完了
        /// </summary>
        public bool IsUnfinished
        {
            get => _isUnfinished;
            set => SetProperty(ref _isUnfinished, value);
        }
        private bool _isVisibleExpierdText;

        /// <summary>
        /// 有効期限文言表示
        /// </summary>
        public bool IsVisibleExpierdText
        {
            get => _isVisibleExpierdText;
            set => SetProperty(ref _isVisibleExpierdText, value);
        }
        /// <summary>
        /// Starts false on every new face and is set true only for COMMUTER_PASS2 cards, while
        /// Section2 is filled for every commuter pass face.
        /// </summary>
        private bool _isVisibleSection2;

        /// <summary>
        /// 区間2表示
        /// </summary>
        public bool IsVisibleSection2
        {
            get => _isVisibleSection2;
            set => SetProperty(ref _isVisibleSection2, value);
        }
        private bool _isVisibleVia;

        /// <summary>
        /// 経由表示
        /// </summary>
        public bool IsVisibleVia
        {
            get => _isVisibleVia;
            set => SetProperty(ref _isVisibleVia, value);
        }
        /// <summary>
        /// Both sections stay null unless the card has a usable commuter pass with a ticket face.
        /// </summary>
        private Section _section1;

        /// <summary>
        /// 区間1
        /// </summary>
        public Section Section1
        {
            get => _section1;
            set => SetProperty(ref _section1, value);
        }
        private Section _section2;

        /// <summary>
        /// 区間2
        /// </summary>
        public Section Section2
        {
            get => _section2;
            set => SetProperty(ref _section2, value);
        }
        /// <summary>
        /// Sorted by CardState, IsPreferential and HasCommuterPass ascending (1 before 2), then by
        /// Idi and MitCardIdentifier descending. It is null on the NeedDelete placeholder, so code
        /// reading it must skip that face.
        /// </summary>
        private CardFaceSortKey _sortKey;

        /// <summary>
        /// 並び順キー
        /// </summary>
        public CardFaceSortKey SortKey
        {
            get => _sortKey;
            set => SetProperty(ref _sortKey, value);
        }
        private string _via;

        /// <summary>
        /// 経由
        /// </summary>
        public string Via
        {
            get => _via;
            set => SetProperty(ref _via, value);
        }

        /// <summary>
        /// 表示種別
        /// </summary>
        public enum DisplayTypes
        {
            /// <summary>未定義</summary>
            NonDef,

            /// <summary>定期券あり</summary>
            CommuterPass,

            /// <summary>定期券なし</summary>
            NoCommuterPass,

            /// <summary>無効</summary>
            Invalid,

            /// <summary>削除が必要</summary>
            NeedDelete,
        }

        /// <summary>
        /// 有効期限種別
        /// </summary>
        public enum ExpiredTypes
        {
            /// <summary>利用中</summary>
            Using,

            /// <summary>開始前</summary>
            BeforeStart,

            /// <summary>期限切れ間近</summary>
            ExpiresSoon,

            /// <summary>期限切れ</summary>
            Expired,
        }

        /// <summary>
        /// 区間
        /// </summary>
        public class Section
        {
            /// <summary>発駅</summary>
            public string DepartureStation { get; set; }

            /// <summary>着駅</summary>
            public string ArrivalStation { get; set; }
        }

        /// <summary>
        /// 並び順キー
        /// </summary>
        public class CardFaceSortKey
        {
            /// <summary>カード状態（1:利用可能、2:それ以外）</summary>
            public int CardState { get; set; }

            /// <summary>優先カード（1:優先、2:それ以外）</summary>
            public int IsPreferential { get; set; }

            /// <summary>定期券の有無による順序</summary>
            public int HasCommuterPass { get; set; }

            /// <summary>IDi</summary>
            public string Idi { get; set; }
        }
    }
}
