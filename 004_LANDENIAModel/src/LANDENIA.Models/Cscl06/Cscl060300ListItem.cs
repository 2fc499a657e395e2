/*
 * One row of the public notice list: a display date, a title, the notice id used to match
 * read-state and suppression records, and whether the notice has been read.
 */
namespace LANDENIA.Models.Cscl06
{
    public class Cscl060300ListItem : BindableBase
    {
        private string _date;

        public string Date
        {
            get { return this._date; }
            set
            {
                SetProperty(ref _date, value);
            }
        }

        private string _noticeTitle;

        public string NoticeTitle
        {
            get { return this._noticeTitle; }
            set
            {
                SetProperty(ref _noticeTitle, value);
            }
        }

        /// <summary>
        /// A plain auto-property; the service matches it against ReadPublicaNoticeRealm and
        /// SuppressedPublicNoticePopupRealm ids with ==.
        /// </summary>
        public string Id { get; set; }

        private bool _isRead;

        public bool IsRead
        {
            get { return this._isRead; }
            set
            {
                SetProperty(ref _isRead, value);
            }
        }
    }
}
