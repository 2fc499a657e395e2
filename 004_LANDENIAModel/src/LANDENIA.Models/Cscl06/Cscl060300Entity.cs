/*
 * Bindable state of the public notice list screen: the notices to show, the filter in effect, the
 * business time used to select them, an empty-list message, and activation flags for the all,
 * unread, read and mark-all-read buttons.
 */
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl06
{
    /// <summary>
    /// ExecDate and DisplayType are plain auto-properties that bypass SetProperty.
    /// Cscl060300Service.ItemTransferToView writes ExecDate as a yyyyMMddHHmmss string, and
    /// ItemTransferToUserInfo reads it back, so the count is only meaningful after the list has
    /// been built.
    /// </summary>
    public class Cscl060300Entity : BindableBase
    {
        /// <summary>
        /// AllNotices, UnreadNotices and ReadNotices share the values 0, 1 and 2 with All, UnRead
        /// and Read. The two spellings therefore compare equal, a switch cannot list both as
        /// separate cases, and ToString may return either name.
        /// </summary>
        public enum DisplayTypeEnum
        {
            All = 0,
            UnRead = 1,
            Read = 2,
            AllNotices = All,
            UnreadNotices = UnRead,
            ReadNotices = Read
        }

        /// <summary>
        /// Starts as an empty collection, so Notices is non-null unless a caller assigns null. The
        /// service assigns a new collection each time rather than editing this one.
        /// </summary>
        private ObservableCollection<Cscl060300ListItem> _notices = new ObservableCollection<Cscl060300ListItem>();

        /// <summary>
        /// 現在時刻
        /// </summary>
        public string ExecDate { get; set; }

        /// <summary>
        /// 表示するお知らせ
        /// </summary>
        public ObservableCollection<Cscl060300ListItem> Notices
        {
            get { return this._notices; }
            set
            {
                SetProperty(ref _notices, value);
            }
        }

        /// <summary>
        /// 表示タイプ
        /// </summary>
        public DisplayTypeEnum DisplayType { get; set; }

        /// <summary>
        /// The button flags are independent: nothing here keeps exactly one filter button active,
        /// so callers set them together.
        /// </summary>
        private bool _isAllNoticesButtonActive;

        public bool IsAllNoticesButtonActive
        {
            get { return this._isAllNoticesButtonActive; }
            set
            {
                SetProperty(ref _isAllNoticesButtonActive, value);
            }
        }

        private bool _isUnreadNoticesButtonActive;

        public bool IsUnreadNoticesButtonActive
        {
            get { return this._isUnreadNoticesButtonActive; }
            set
            {
                SetProperty(ref _isUnreadNoticesButtonActive, value);
            }
        }

        private bool _isReadNoticesButtonActive;

        public bool IsReadNoticesButtonActive
        {
            get { return this._isReadNoticesButtonActive; }
            set
            {
                SetProperty(ref _isReadNoticesButtonActive, value);
            }
        }

        private bool _isMakeReadAllNoticesButtonActive;

        public bool IsMakeReadAllNoticesButtonActive
        {
            get { return this._isMakeReadAllNoticesButtonActive; }
            set
            {
                SetProperty(ref _isMakeReadAllNoticesButtonActive, value);
            }
        }

        private string _emptyNoticesText;

        public string EmptyNoticesText
        {
            get { return this._emptyNoticesText; }
            set
            {
                SetProperty(ref _emptyNoticesText, value);
            }
        }

        /// <summary>
        /// Stored separately from Notices and not recalculated when the collection changes.
        /// </summary>
        private bool _isEmptyNotices;

        public bool IsEmptyNotices
        {
            get { return this._isEmptyNotices; }
            set
            {
                SetProperty(ref _isEmptyNotices, value);
            }
        }
    }
}
