using System.Collections.ObjectModel;
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl010100（ICカード一覧）エンティティ
    /// </summary>
    public class Cscl010100Entity : BindableBase
    {
        /// <summary>
        /// Holds the list state the service fills (ICCards, SelectedCardPosition) and the Bind*
        /// copies the view shows; Init moves the former into the latter.
        /// </summary>
        private int _announcementCount;

        /// <summary>
        /// お知らせ未読件数
        /// </summary>
        public int AnnouncementCount
        {
            get => _announcementCount;
            set => SetProperty(ref _announcementCount, value);
        }
        private string _announcementLinkText;

        /// <summary>
        /// お知らせリンク文言
        /// </summary>
        public string AnnouncementLinkText
        {
            get => _announcementLinkText;
            set => SetProperty(ref _announcementLinkText, value);
        }
        /// <summary>
        /// Rebuilt by Init as a copy of ICCards, so changes to ICCards show only after Init runs
        /// again.
        /// </summary>
        private ObservableCollection<Cscl010100CardFace> _bindICCards = new ObservableCollection<Cscl010100CardFace>();

        /// <summary>
        /// 表示用ICカード一覧
        /// </summary>
        public ObservableCollection<Cscl010100CardFace> BindICCards
        {
            get => _bindICCards;
            set => SetProperty(ref _bindICCards, value);
        }
        private int _bindSelectedCardPosition;

        /// <summary>
        /// 表示用カードセレクター選択位置
        /// </summary>
        public int BindSelectedCardPosition
        {
            get => _bindSelectedCardPosition;
            set => SetProperty(ref _bindSelectedCardPosition, value);
        }
        private string _dialogTitle;

        /// <summary>
        /// ダイアログタイトル
        /// </summary>
        public string DialogTitle
        {
            get => _dialogTitle;
            set => SetProperty(ref _dialogTitle, value);
        }
        /// <summary>
        /// Replaced as a whole, already sorted, by the service. SelectedCardPosition indexes into
        /// this list.
        /// </summary>
        private List<Cscl010100CardFace> _iCCards = new List<Cscl010100CardFace>();

        /// <summary>
        /// ICカード一覧
        /// </summary>
        public List<Cscl010100CardFace> ICCards
        {
            get => _iCCards;
            set => SetProperty(ref _iCCards, value);
        }
        private bool _isDisabledCardList;

        /// <summary>
        /// カード一覧無効
        /// </summary>
        public bool IsDisabledCardList
        {
            get => _isDisabledCardList;
            set => SetProperty(ref _isDisabledCardList, value);
        }
        private bool _isVisibleAnnouncementBadge;

        /// <summary>
        /// お知らせバッジ表示
        /// </summary>
        public bool IsVisibleAnnouncementBadge
        {
            get => _isVisibleAnnouncementBadge;
            set => SetProperty(ref _isVisibleAnnouncementBadge, value);
        }
        private bool _isVisibleAnnouncementLinkText;

        /// <summary>
        /// お知らせリンク表示
        /// </summary>
        public bool IsVisibleAnnouncementLinkText
        {
            get => _isVisibleAnnouncementLinkText;
            set => SetProperty(ref _isVisibleAnnouncementLinkText, value);
        }
        private bool _isVisibleCardAddButton;

        /// <summary>
        /// カード追加ボタン表示
        /// </summary>
        public bool IsVisibleCardAddButton
        {
            get => _isVisibleCardAddButton;
            set => SetProperty(ref _isVisibleCardAddButton, value);
        }
        private bool _isVisibleHelpButton;

        /// <summary>
        /// ヘルプボタン表示
        /// </summary>
        public bool IsVisibleHelpButton
        {
            get => _isVisibleHelpButton;
            set => SetProperty(ref _isVisibleHelpButton, value);
        }
        private bool _isVisibleMemberManagement;

        /// <summary>
        /// 会員管理表示
        /// </summary>
        public bool IsVisibleMemberManagement
        {
            get => _isVisibleMemberManagement;
            set => SetProperty(ref _isVisibleMemberManagement, value);
        }
        private LANDENIADispCardCode _landeniaDisplayType;

        /// <summary>
        /// 表示カードコード
        /// </summary>
        public LANDENIADispCardCode LandeniaDisplayType
        {
            get => _landeniaDisplayType;
            set => SetProperty(ref _landeniaDisplayType, value);
        }
        /// <summary>
        /// Read only when LandeniaDisplayType is IndexAddedCard, to pick the selected position.
        /// </summary>
        private string _newCardIdentifer;

        /// <summary>
        /// 追加カードのMiTカード識別子
        /// </summary>
        public string NewCardIdentifer
        {
            get => _newCardIdentifer;
            set => SetProperty(ref _newCardIdentifer, value);
        }
        private PrivateNoticeDialogInfo _privateNoticeDialogInfos;

        /// <summary>
        /// パーソナルお知らせダイアログ情報
        /// </summary>
        public PrivateNoticeDialogInfo PrivateNoticeDialogInfos
        {
            get => _privateNoticeDialogInfos;
            set => SetProperty(ref _privateNoticeDialogInfos, value);
        }
        /// <summary>
        /// Null when either notice list was missing. An empty list means no notice is both inside
        /// its period and unsuppressed.
        /// </summary>
        private List<PublicNoticeDialogInfo> _publicNoticeDialogInfos;

        /// <summary>
        /// 公開お知らせダイアログ情報
        /// </summary>
        public List<PublicNoticeDialogInfo> PublicNoticeDialogInfos
        {
            get => _publicNoticeDialogInfos;
            set => SetProperty(ref _publicNoticeDialogInfos, value);
        }
        /// <summary>
        /// Falls back to 0, the top card after sorting, when the wanted card is not in ICCards.
        /// </summary>
        private int _selectedCardPosition;

        /// <summary>
        /// カードセレクター選択位置
        /// </summary>
        public int SelectedCardPosition
        {
            get => _selectedCardPosition;
            set => SetProperty(ref _selectedCardPosition, value);
        }
        private Cscl010100CardFace _selectedObject;

        /// <summary>
        /// 選択中のカード
        /// </summary>
        public Cscl010100CardFace SelectedObject
        {
            get => _selectedObject;
            set => SetProperty(ref _selectedObject, value);
        }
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
        /// Public notices are offered only when this time lies within their StartDate..EndDate,
        /// both ends included.
        /// </summary>
        private DateTimeOffset _updateTime;

        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTimeOffset UpdateTime
        {
            get => _updateTime;
            set => SetProperty(ref _updateTime, value);
        }
        private string _updateTimeStr;

        /// <summary>
        /// 更新時刻文字列
        /// </summary>
        public string UpdateTimeStr
        {
            get => _updateTimeStr;
            set => SetProperty(ref _updateTimeStr, value);
        }

        /// <summary>
        /// 表示用項目をICカード一覧・選択位置から設定する
        /// </summary>
        public void Init()
        {
            // A null ICCards yields an empty collection instead of an exception. This must run
            // first, because the next steps index into BindICCards.
            this.BindICCards = new ObservableCollection<Cscl010100CardFace>(this.ICCards ?? new List<Cscl010100CardFace>());
            this.BindSelectedCardPosition = this.SelectedCardPosition;
            // An out-of-range position, such as 3 with three cards or -1, gives a null
            // SelectedObject, while BindSelectedCardPosition still keeps the raw value.
            this.SelectedObject = this.SelectedCardPosition >= 0 && this.SelectedCardPosition < this.BindICCards.Count ? this.BindICCards[this.SelectedCardPosition] : null;
        }

        /// <summary>
        /// パーソナルお知らせダイアログ情報
        /// </summary>
        public class PrivateNoticeDialogInfo
        {
            /// <summary>ID</summary>
            public string Id { get; set; }

            /// <summary>タイトル</summary>
            public string Title { get; set; }
        }

        /// <summary>
        /// 公開お知らせダイアログ情報
        /// </summary>
        public class PublicNoticeDialogInfo
        {
            /// <summary>ID</summary>
            public string Id { get; set; }

            /// <summary>タイトル</summary>
            public string Title { get; set; }
        }
    }
}
