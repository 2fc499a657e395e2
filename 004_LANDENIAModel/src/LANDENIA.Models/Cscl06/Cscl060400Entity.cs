/*
 * Bindable state for a notice screen: a business date, a title, link text and target, an image, an
 * HTML string, and a set of independent visibility flags for the link, image, guidance link, back
 * button, body and detail.
 */
using System;

namespace LANDENIA.Models.Cscl06
{
    /// <summary>
    /// Every property writes its own private field through SetProperty, and none derives another. A
    /// caller must set each content value and its flag together, for example ToLink with
    /// ToLinkVisibleFlag, or NotificationImage with NotificationImageVisibleFlag.
    /// </summary>
    public class Cscl060400Entity : BindableBase
    {
        /// <summary>
        /// Kept as a string in whatever format the caller assigns; nothing in this class parses or
        /// checks it.
        /// </summary>
        private String _businessDate;
        /// <summary>
        /// 業務日付
        /// </summary>
        public String BusinessDate
        {
            get
            {
                return this._businessDate;
            }

            set
            {
                SetProperty(ref _businessDate, value);
            }
        }

        /// <summary>
        /// The bool fields default to false and the string and array fields to null. Until a caller
        /// assigns them, every flag is false and every content value is null.
        /// </summary>
        private bool _notificationExistsFlag;
        /// <summary>
        /// 表示されているお知らせがあるかどうか
        /// </summary>
        public Boolean NotificationExistsFlag
        {
            get
            {
                return _notificationExistsFlag;
            }

            set
            {
                SetProperty(ref _notificationExistsFlag, value);
            }
        }

        /// <summary>
        /// NotificationVisibleFlag and ContentVisibleFlag are separate fields; setting one leaves
        /// the other as it was.
        /// </summary>
        private bool _notificationVisibleFlag;
        /// <summary>
        /// お知らせ本文
        /// </summary>
        public Boolean NotificationVisibleFlag
        {
            get
            {
                return _notificationVisibleFlag;
            }

            set
            {
                SetProperty(ref _notificationVisibleFlag, value);
            }
        }

        private string _toLink;
        /// <summary>
        /// リンク
        /// </summary>
        public String ToLink
        {
            get
            {
                return this._toLink;
            }

            set
            {
                SetProperty(ref _toLink, value);
            }
        }

        private string _notificationTitle;
        /// <summary>
        /// 各種システムメンテナンスのお知らせ
        /// </summary>
        public String NotificationTitle
        {
            get
            {
                return this._notificationTitle;
            }

            set
            {
                SetProperty(ref _notificationTitle, value);
            }
        }

        /// <summary>
        /// Only assigning a new array goes through SetProperty. Changing bytes of the current array
        /// in place bypasses the setter entirely.
        /// </summary>
        private byte[] _notificationImage;
        /// <summary>
        /// お知らせ画像
        /// </summary>
        public Byte[] NotificationImage
        {
            get
            {
                return this._notificationImage;
            }

            set
            {
                SetProperty(ref _notificationImage, value);
            }
        }

        private bool _backButtonVisbleFlag;
        /// <summary>
        /// ページトップへ戻るボタン
        /// </summary>
        public bool BackButtonVisbleFlag
        {
            get
            {
                return this._backButtonVisbleFlag;
            }

            set
            {
                SetProperty(ref _backButtonVisbleFlag, value);
            }
        }

        /// <summary>
        /// Stays false until set, even when ToLink holds a value.
        /// </summary>
        private bool _toLinkVisibleFlag;
        /// <summary>
        /// リンク表示可能フラグ
        /// </summary>
        public Boolean ToLinkVisibleFlag
        {
            get
            {
                return this._toLinkVisibleFlag;
            }

            set
            {
                SetProperty(ref _toLinkVisibleFlag, value);
            }
        }

        /// <summary>
        /// Not tied to NotificationImage, so a true flag with a null image is allowed by this
        /// class.
        /// </summary>
        private bool _notificationImageVisibleFlag;
        /// <summary>
        /// お知らせ画像表示可能フラグ
        /// </summary>
        public Boolean NotificationImageVisibleFlag
        {
            get
            {
                return this._notificationImageVisibleFlag;
            }

            set
            {
                SetProperty(ref _notificationImageVisibleFlag, value);
            }
        }

        /// <summary>
        /// Guidance1VisibleFlag does not follow Guidance1Text: this class allows the flag to be
        /// true while the text is null or empty.
        /// </summary>
        private bool _guidance1VisibleFlag;
        /// <summary>
        /// ご案内（年度末に伴うサービス休止のご案内）へのリンク表示可能フラグ
        /// </summary>
        public Boolean Guidance1VisibleFlag
        {
            get
            {
                return this._guidance1VisibleFlag;
            }

            set
            {
                SetProperty(ref _guidance1VisibleFlag, value);
            }
        }

        private string _guidance1Text;
        /// <summary>
        /// 「ご案内（年度末に伴うサービス休止のご案内」へのリンク
        /// </summary>
        public String Guidance1Text
        {
            get
            {
                return this._guidance1Text;
            }

            set
            {
                SetProperty(ref _guidance1Text, value);
            }
        }


        /// <summary>
        /// Stored as given; this class neither escapes nor validates the HTML.
        /// </summary>
        private String _hTMLString;
        /// <summary>
        /// 公用WEBViewから戻りが表示されないので蓋
        /// </summary>
        public String HTMLString
        {
            get
            {
                return _hTMLString;
            }
            set
            {
                SetProperty(ref _hTMLString, value);
            }
        }


        private Boolean _contentVisibleFlag;
        /// <summary>
        /// お知らせ本文
        /// </summary>
        public Boolean ContentVisibleFlag
        {
            get
            {
                return _contentVisibleFlag;
            }

            set
            {
                SetProperty(ref _contentVisibleFlag, value);
            }
        }


        /// <summary>
        /// Independent of ContentVisibleFlag and NotificationVisibleFlag, so the detail can be
        /// flagged without the body, and the reverse.
        /// </summary>
        private Boolean _detailVisibleFlag;
        /// <summary>
        /// お知らせ詳細
        /// </summary>
        public Boolean DetailVisibleFlag
        {
            get
            {
                return _detailVisibleFlag;
            }

            set
            {
                SetProperty(ref _detailVisibleFlag, value);
            }
        }
    }
}
