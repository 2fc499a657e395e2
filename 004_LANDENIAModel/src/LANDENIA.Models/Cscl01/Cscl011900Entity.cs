/*
 * Holds the bindable state of a screen that shows up to six guidance lines and asks the user to
 * tick an agreement. The first five lines each pair a text with a visibility flag; the sixth has
 * text only. These values are stored in private fields and written through SetProperty, so a view
 * bound to them can follow changes. The three flags at the end are plain auto-properties that do
 * not go through SetProperty, so this class announces no change when they are assigned.
 */
namespace LANDENIA.Models.Cscl01
{
    public class Cscl011900Entity : BindableBase
    {
        /// <summary>
        /// Text fields start as empty strings rather than null, so bindings read a string before
        /// anything is assigned.
        /// </summary>
        private string _guidance1Text = "";
        public string Guidance1Text
        {
            get
            {
                return _guidance1Text;
            }
            set
            {
                // SetProperty receives the field by ref so the base class stores the new value
                // itself.
                SetProperty(ref _guidance1Text, value);
            }
        }

        // 1行目ガイダンス表示フラグ
        private bool _guidance1TextIsVisible = false;
        /// <summary>
        /// Visibility flags start false, so every guidance line is hidden until its flag is set to
        /// true.
        /// </summary>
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

        // 2行目ガイダンス表示用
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

        // 2行目ガイダンス表示フラグ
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

        // 3行目ガイダンス表示用
        private string _guidance3Text = "";
        public string Guidance3Text
        {
            get
            {
                return _guidance3Text;
            }
            set
            {
                SetProperty(ref _guidance3Text, value);
            }
        }

        // 3行目ガイダンス表示フラグ
        private bool _guidance3TextIsVisible = false;
        public bool Guidance3TextIsVisible
        {
            get
            {
                return _guidance3TextIsVisible;
            }
            set
            {
                SetProperty(ref _guidance3TextIsVisible, value);
            }
        }

        // 4行目ガイダンス表示用
        private string _guidance4Text = "";
        public string Guidance4Text
        {
            get
            {
                return _guidance4Text;
            }
            set
            {
                SetProperty(ref _guidance4Text, value);
            }
        }

        // 4行目ガイダンス表示フラグ
        private bool _guidance4TextIsVisible = false;
        public bool Guidance4TextIsVisible
        {
            get
            {
                return _guidance4TextIsVisible;
            }
            set
            {
                SetProperty(ref _guidance4TextIsVisible, value);
            }
        }

        // 5行目ガイダンス表示用
        private string _guidance5Text = "";
        public string Guidance5Text
        {
            get
            {
                return _guidance5Text;
            }
            set
            {
                SetProperty(ref _guidance5Text, value);
            }
        }

        // 5行目ガイダンス表示フラグ
        private bool _guidance5TextIsVisible = false;
        public bool Guidance5TextIsVisible
        {
            get
            {
                return _guidance5TextIsVisible;
            }
            set
            {
                SetProperty(ref _guidance5TextIsVisible, value);
            }
        }

        // 6行目ガイダンス表示用
        private string _guidance6Text = "";
        /// <summary>
        /// The sixth line has no matching visibility flag, so its display cannot be switched
        /// through this entity.
        /// </summary>
        public string Guidance6Text
        {
            get
            {
                return _guidance6Text;
            }
            set
            {
                SetProperty(ref _guidance6Text, value);
            }
        }

        // 同意ボタンチェック
        private bool _agreeIsChecked;
        /// <summary>
        /// Left at the default false, so the agreement starts unticked. Each toggle from the view
        /// passes through SetProperty.
        /// </summary>
        public bool AgreeIsChecked
        {
            get
            {
                return _agreeIsChecked;
            }
            set
            {
                SetProperty(ref _agreeIsChecked, value);
            }
        }

        /// <summary>
        /// デバイスICOCA払戻対象フラグ
        /// </summary>
        public bool DeviceLANDENIARrefundFlg
        {
            // The only flag in this class that starts true. It stays true unless a caller assigns
            // false.
            get;
            set;
        } = true;

        /// <summary>
        /// 最終払戻フラグ
        /// </summary>
        public bool LastICCardFlg
        {
            // Starts false. As an auto-property, a change to it is not announced to bound views by
            // this class.
            get;
            set;
        }

        /// <summary>
        /// 還元ポイントフラグ
        /// </summary>
        public bool PointFlg
        {
            // Starts false and, like LastICCardFlg, raises no change notification.
            get;
            set;
        }
    }
}
