/*
 * Holds the bindable display state of a notice detail screen: a link target, an important-notice
 * label, an HTML body string, and visibility flags for the link, the critical notice and two back
 * buttons.
 */
using System;

namespace LANDENIA.Models.Cscl06
{
    /// <summary>
    /// Each property writes its own private field through SetProperty. Writes meant to reach a
    /// bound view must go through the property, because assigning the field directly skips that
    /// call.
    /// </summary>
    public class Cscl060200Entity : BindableBase
    {
        private String _toLink;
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

        /// <summary>
        /// All four Boolean flags start false. Nothing in this class derives one value from
        /// another; for example, setting ToLink leaves ToLinkVisibleFlag unchanged, so callers set
        /// each pair themselves.
        /// </summary>
        private Boolean _toLinkVisibleFlag;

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

        private String _importantNotificationLabel;
        public String ImportantNotificationLabel
        {
            get
            {
                return this._importantNotificationLabel;
            }

            set
            {
                SetProperty(ref _importantNotificationLabel, value);
            }
        }

        private Boolean _criticalNotificationVisibleFlag;
        public Boolean CriticalNotificationVisibleFlag
        {
            get
            {
                return this._criticalNotificationVisibleFlag;
            }

            set
            {
                SetProperty(ref _criticalNotificationVisibleFlag, value);
            }
        }

        /// <summary>
        /// The HTML is kept as a raw string. This class neither checks nor escapes it.
        /// </summary>
        private String _hTMLString;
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

        private Boolean _backToTopVisibleFlag;

        public Boolean BackToTopVisibleFlag
        {
            get
            {
                return this._backToTopVisibleFlag;
            }

            set
            {
                SetProperty(ref _backToTopVisibleFlag, value);
            }
        }

        /// <summary>
        /// This flag is independent of BackToTopVisibleFlag, so both, either or neither may be true
        /// at once.
        /// </summary>
        private Boolean _backToNotificationListVisibleFlag;

        public Boolean BackToNotificationListVisibleFlag
        {
            get
            {
                return this._backToNotificationListVisibleFlag;
            }

            set
            {
                SetProperty(ref _backToNotificationListVisibleFlag, value);
            }
        }
    }
}
