/*
 * Holds the bindable display state of a commuter pass ticket: up to two station sections,
 * expiration and issue date texts, adjustment days, a via route, a face image type, and label and
 * link visibility flags. Most public properties wrap a private field and write it through the
 * inherited SetProperty. PassType and ContinuedPassFlag are plain auto-properties that skip
 * SetProperty. The class computes nothing: callers fill the texts and decide each flag, and the
 * view only reads them.
 */
using LANDENIA.Common;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;
using Newtonsoft.Json;
using LANDENIA.Models.Cscl05;

namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// CSCL03_1400_表示項目 画面のBindingContext
    /// </summary>
    public class TicketInformation : BindableBase
    {
        #region メンバ変数
        /// <summary>
        /// These text fields start as empty strings, so bound labels show nothing rather than null
        /// before a ticket is loaded. _viaText further down is the exception and starts null.
        /// </summary>
        private string _departureStation1Text = string.Empty;
        private string _arrivalStation1Text = string.Empty;
        private string _departureStation2Text = string.Empty;
        private string _arrivalStation2Text = string.Empty;
        private string _expirationDate1Text = string.Empty;
        private string _expirationDate2Text = string.Empty;
        private string _expirationDate4Text = string.Empty;
        private string _dateIssueText = string.Empty;

        #endregion

        #region プロパティ

        /// <summary>
        /// 通学証明書Label表示フラグ
        /// </summary>
        private bool _commuterPassLabelIsVisiable = false;
        /// <summary>
        /// Every visibility flag in this class defaults to false, so each label, image or link
        /// stays hidden until a caller turns it on.
        /// </summary>
        public bool CommuterPassLabelIsVisiable
        {
            get { return _commuterPassLabelIsVisiable; }
            set
            {
                SetProperty(ref _commuterPassLabelIsVisiable, value);
            }
        }

        /// <summary>
        /// 学割証Label表示フラグ
        /// </summary>
        private bool _schoolCommuterPassLabelIsVisiable = false;
        public bool SchoolCommuterPassLabelIsVisiable
        {
            get { return _schoolCommuterPassLabelIsVisiable; }
            set
            {
                SetProperty(ref _schoolCommuterPassLabelIsVisiable, value);
            }
        }

        /// <summary>
        /// 学割証画像表示フラグ
        /// </summary>
        private bool _schoolCommuterPassImageIsVisiable = false;
        /// <summary>
        /// Separate from SchoolCommuterPassLabelIsVisiable, so the label and the image can be shown
        /// independently. Callers keep them in step when both should appear.
        /// </summary>
        public bool SchoolCommuterPassImageIsVisiable
        {
            get { return _schoolCommuterPassImageIsVisiable; }
            set
            {
                SetProperty(ref _schoolCommuterPassImageIsVisiable, value);
            }
        }

        /// <summary>
        /// 始発駅１Text設定
        /// </summary>
        public string DepartureStation1Text
        {
            get
            {
                return _departureStation1Text;
            }
            set
            {
                SetProperty(ref _departureStation1Text, value);
            }
        }

        /// <summary>
        /// 終着駅１Text設定
        /// </summary>
        public string ArrivalStation1Text
        {
            get
            {
                return _arrivalStation1Text;
            }
            set
            {
                SetProperty(ref _arrivalStation1Text, value);
            }
        }

        /// <summary>
        /// 2つ目の区間表示フラグ
        /// </summary>
        private bool _section2IsVisiable = false;
        /// <summary>
        /// Controls the second section as a whole. DepartureStation2Text and ArrivalStation2Text
        /// keep their values when it is false, so hiding the section does not clear its texts.
        /// </summary>
        public bool Section2IsVisiable
        {
            get { return _section2IsVisiable; }
            set
            {
                SetProperty(ref _section2IsVisiable, value);
            }
        }

        /// <summary>
        /// 始発駅２Text設定
        /// </summary>
        public string DepartureStation2Text
        {
            get
            {
                return _departureStation2Text;
            }
            set
            {
                SetProperty(ref _departureStation2Text, value);
            }
        }

        /// <summary>
        /// 終着駅２Text設定
        /// </summary>
        public string ArrivalStation2Text
        {
            get
            {
                return _arrivalStation2Text;
            }
            set
            {
                SetProperty(ref _arrivalStation2Text, value);
            }
        }

        /// <summary>
        /// 有効期限の欄１Text設定
        /// </summary>
        public string ExpirationDate1Text
        {
            get
            {
                return _expirationDate1Text;
            }
            set
            {
                SetProperty(ref _expirationDate1Text, value);
            }
        }

        /// <summary>
        /// 有効期限の欄２Text設定
        /// </summary>
        public string ExpirationDate2Text
        {
            get
            {
                return _expirationDate2Text;
            }
            set
            {
                SetProperty(ref _expirationDate2Text, value);
            }
        }

        /// <summary>
        /// 有効期限の欄４Text設定
        /// </summary>
        public string ExpirationDate4Text
        {
            get
            {
                return _expirationDate4Text;
            }
            set
            {
                SetProperty(ref _expirationDate4Text, value);
            }
        }

        /// <summary>
        /// 調整日数Label表示フラグ
        /// </summary>
        private bool _adjustmentDaysLabelIsVisiable = false;
        /// <summary>
        /// The adjustment days label, its number and the unit text each have their own flag.
        /// Showing the count means setting AdjustmentDaysLabelIsVisiable,
        /// AdjustmentDaysTextIsVisiable and DayLableIsVisiable together.
        /// </summary>
        public bool AdjustmentDaysLabelIsVisiable
        {
            get { return _adjustmentDaysLabelIsVisiable; }
            set
            {
                SetProperty(ref _adjustmentDaysLabelIsVisiable, value);
            }
        }

        /// <summary>
        /// 調整日数Text表示フラグ
        /// </summary>
        private bool _adjustmentDaysTextIsVisiable = false;
        public bool AdjustmentDaysTextIsVisiable
        {
            get { return _adjustmentDaysTextIsVisiable; }
            set
            {
                SetProperty(ref _adjustmentDaysTextIsVisiable, value);
            }
        }

        /// <summary>
        /// 調整日数Text
        /// </summary>
        private int _adjustmentDaysText = 0;
        /// <summary>
        /// Despite the Text suffix this is an int, 0 at start. A value of 0 looks the same as an
        /// unset one, so the visibility flags above decide whether it is shown.
        /// </summary>
        public int AdjustmentDaysText
        {
            get
            {
                return _adjustmentDaysText;
            }
            set
            {
                SetProperty(ref _adjustmentDaysText, value);
            }
        }

        /// <summary>
        /// 「日」Text表示フラグ
        /// </summary>
        private bool _dayLableIsVisiable = false;
        public bool DayLableIsVisiable
        {
            get { return _dayLableIsVisiable; }
            set
            {
                SetProperty(ref _dayLableIsVisiable, value);
            }
        }

        /// <summary>
        /// 発行日Text設定
        /// </summary>
        public string DateIssueText
        {
            // Issue date as preformatted text; no date type or formatting is applied in this
            // class.
            get
            {
                return _dateIssueText;
            }
            set
            {
                SetProperty(ref _dateIssueText, value);
            }
        }

        /// <summary>
        /// LANDENIAFaceImageType設定
        /// </summary>
        private TicketImageType _landeniaFaceImageType;
        /// <summary>
        /// No initializer, so it holds TicketImageType's zero value until assigned.
        /// </summary>
        public TicketImageType LandeniaFaceImageType
        {
            get
            {
                return _landeniaFaceImageType;
            }
            set
            {
                SetProperty(ref _landeniaFaceImageType, value);
            }
        }

        /// <summary>
        /// ViaLableのvisible設定
        /// </summary>
        private bool _viaLableIsVisiable = false;
        /// <summary>
        /// The via label and ViaText have separate flags, like the parts of the adjustment days
        /// display.
        /// </summary>
        public bool ViaLableIsVisiable
        {
            get { return _viaLableIsVisiable; }
            set
            {
                SetProperty(ref _viaLableIsVisiable, value);
            }
        }

        /// <summary>
        /// ViaText設定
        /// </summary>
        private string _viaText;
        /// <summary>
        /// Starts null, unlike the other text fields in this class.
        /// </summary>
        public string ViaText
        {
            get
            {
                return _viaText;
            }
            set
            {
                SetProperty(ref _viaText, value);
            }
        }

        /// <summary>
        /// ViaTextのvisible設定
        /// </summary>
        private bool _viaTextIsVisiable = false;
        public bool ViaTextIsVisiable
        {
            get { return _viaTextIsVisiable; }
            set
            {
                SetProperty(ref _viaTextIsVisiable, value);
            }
        }

        /// <summary>
        /// パス種別
        /// </summary>
        public int PassType { get; set; } = 0;

        /// <summary>
        /// "続きで表示"画像表示フラグ
        /// </summary>
        private bool _continuationImageIsVisiable = false;
        /// <summary>
        /// Independent of ContinuedPassFlag below: setting that auto-property does not change this
        /// flag, and setting this flag does not change it.
        /// </summary>
        public bool ContinuationImageIsVisiable
        {
            get { return _continuationImageIsVisiable; }
            set
            {
                SetProperty(ref _continuationImageIsVisiable, value);
            }
        }

        /// <summary>
        /// この定期券の変更について: リンクラベル(Android)表示フラグ
        /// </summary>
        private bool _linkAboutAdjustmentDaysAndroidIsVisiable = false;
        /// <summary>
        /// The Android and iOS versions of this link have separate flags, so a caller sets one per
        /// platform. Setting both true would show both.
        /// </summary>
        public bool LinkAboutAdjustmentDaysAndroidIsVisiable
        {
            get { return _linkAboutAdjustmentDaysAndroidIsVisiable; }
            set
            {
                SetProperty(ref _linkAboutAdjustmentDaysAndroidIsVisiable, value);
            }
        }

        /// <summary>
        /// この定期券の変更について: リンクラベル(iOS)表示フラグ
        /// </summary>
        private bool _linkAboutAdjustmentDaysIosIsVisiable = false;
        public bool LinkAboutAdjustmentDaysIosIsVisiable
        {
            get { return _linkAboutAdjustmentDaysIosIsVisiable; }
            set
            {
                SetProperty(ref _linkAboutAdjustmentDaysIosIsVisiable, value);
            }
        }

        /// <summary>
        /// 続き表示フラグ
        /// </summary>
        public bool ContinuedPassFlag { get; set; } = false;

        #endregion
    }
}
