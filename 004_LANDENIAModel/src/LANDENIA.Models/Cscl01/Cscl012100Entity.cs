/*
 * Carries the bindable display state of a completion screen. It holds which title shows, two
 * guidance lines with their flags, which completion image shows, an image path, and separate
 * Android and iOS link flags. Every bool backed by a field starts false and every string starts
 * empty, so nothing is shown until a caller turns it on. All of these go through SetProperty
 * except TerminalOs, a plain auto-property whose changes are not announced to bound views.
 */
namespace LANDENIA.Models.Cscl01
{
    public class Cscl012100Entity : BindableBase
    {
        // 払戻のタイトル表示制御
        private bool _titleRefundIsVisible = false;
        /// <summary>
        /// The refund and cancellation title flags are independent, and nothing here stops both
        /// from being true. Keeping only one of them on is up to whoever assigns them.
        /// </summary>
        public bool TitleRefundIsVisible
        {
            get
            {
                return _titleRefundIsVisible;
            }
            set
            {
                SetProperty(ref _titleRefundIsVisible, value);
            }
        }

        // 解約のタイトル表示制御
        private bool _titleUnsubscribeIsVisible = false;
        public bool TitleUnsubscribeIsVisible
        { 
            get 
            {
                return _titleUnsubscribeIsVisible; 
            }
            set
            {
                SetProperty(ref _titleUnsubscribeIsVisible, value); 
            } 
        }

        // ガイダンス1用
        private string _guidance1Text = "";
        /// <summary>
        /// Each guidance text has its own visibility flag, so text can be set while staying hidden.
        /// </summary>
        public string Guidance1Text
        {
            get
            {
                return _guidance1Text;
            }
            set
            {
                SetProperty(ref _guidance1Text, value);
            }
        }

        // ガイダンス1フラグ
        private bool _guidance1TextIsVisible = false;
        public bool Guidance1TextIsVisible
        {
            get
            {
                return _guidance1TextIsVisible;
            }
            set
            {
                SetProperty(ref _guidance1TextIsVisible, value);
            }
        }

        // ガイダンス2用
        private string _guidance2Text = "";
        public string Guidance2Text
        {
            get
            {
                return _guidance2Text;
            }
            set
            {
                SetProperty(ref _guidance2Text, value);
            }
        }

        // ガイダンス2フラグ
        private bool _guidance2TextIsVisible = false;
        public bool Guidance2TextIsVisible
        {
            get
            {
                return _guidance2TextIsVisible;
            }
            set
            {
                SetProperty(ref _guidance2TextIsVisible, value);
            }
        }

        // 解約完了画像表示フラグ
        private bool _unsubscribeCompletedImageIsVisible = false;
        /// <summary>
        /// Like the titles, the two completion image flags are independent booleans with no link
        /// between them.
        /// </summary>
        public bool UnsubscribeCompletedImageIsVisible
        {
            get
            {
                return _unsubscribeCompletedImageIsVisible;
            }
            set
            {
                SetProperty(ref _unsubscribeCompletedImageIsVisible, value);
            }
        }

        // 払戻完了画像表示フラグ
        private bool _refundCompletedImageIsVisible = false;
        public bool RefundCompletedImageIsVisible
        {
            get
            {
                return _refundCompletedImageIsVisible;
            }
            set 
            { 
                SetProperty(ref _refundCompletedImageIsVisible, value); 
            }
        }

        /// <summary>
        ///　端末OS 
        /// </summary>
        public string TerminalOs { get; set; } = "";

        // 完了画面のIMG
        private string _ProcessResultsImg = "";
        /// <summary>
        /// Holds an image reference as a string next to the two image flags. Nothing in this class
        /// ties its value to those flags.
        /// </summary>
        public string ProcessResultsImg 
        {
            get
            {
                return _ProcessResultsImg;
            }
            set
            {
                SetProperty(ref _ProcessResultsImg, value);
            }
        }

        // 解約後、Westerへ移動するリンクの表示フラグ(Android)
        private bool _isVisibleAboutLeaveWesterLinkAndroid = false;
        /// <summary>
        /// Android and iOS each have their own link flag, so each platform's link can be shown or
        /// hidden on its own.
        /// </summary>
        public bool IsVisibleAboutLeaveWesterLinkAndroid 
        {
            get
            {
                return _isVisibleAboutLeaveWesterLinkAndroid;
            }
            set
            {
                SetProperty(ref _isVisibleAboutLeaveWesterLinkAndroid, value);
            }
        }

        // 解約後、Westerへ移動するリンクの表示フラグ(iOS)
        private bool _isVisibleAboutLeaveWesterLinkIos = false;
        public bool IsVisibleAboutLeaveWesterLinkIos
        {
            get
            {
                return _isVisibleAboutLeaveWesterLinkIos;
            }
            set 
            { 
                SetProperty(ref _isVisibleAboutLeaveWesterLinkIos, value); 
            } 
        }

        // 最終ICカード払戻フラグ
        private bool _lastICCardFlg = false;
        /// <summary>
        /// Shares its name with the auto-property on Cscl011900Entity. This one goes through
        /// SetProperty, so bound views see its changes.
        /// </summary>
        public bool LastICCardFlg
        {
            get
            {
                return _lastICCardFlg;
            }
            set
            {
                SetProperty(ref _lastICCardFlg, value);
            }
        }
    }
}
