/*
 * Holds the bindable display state for a screen that shows one card: its name, face image type and
 * ID, guidance texts, up to two departure–arrival sections, a via text, expiry texts and the flags
 * that show or hide each part. The class holds data only and has no logic; a caller fills the
 * properties and a view reads them. The string backing fields start as empty strings rather than
 * null, and every bool flag starts false until a caller sets it. The four auto-properties at the
 * end of the class carry plain values and do not call SetProperty.
 */
using LANDENIA.Common;
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.Models.Cscl01
{
    public class Cscl010200Entity : BindableBase
    {
        /// <summary>
        /// Every text field starts as string.Empty, so a view bound to it before any assignment
        /// reads "" rather than null.
        /// </summary>
        private string _landeniaNameText = string.Empty;
        /// <summary>
        /// This field has no initializer, so it holds the enum's default member until
        /// LandeniaFaceImageType is assigned.
        /// </summary>
        private TicketImageType _landeniaFaceImage;
        private string _landeniaIdNumberText = string.Empty;
        private string _guidance1Text = string.Empty;
        /// <summary>
        /// Like every bool field here, this starts false, so the element it controls stays in its
        /// false state until a caller sets the flag.
        /// </summary>
        private bool _ticketIsVisiable;
        private string _departureStation1Text = string.Empty;
        private string _arrivalStation1Text = string.Empty;
        private bool _viaLableIsVisiable;
        private string _viaText = string.Empty;
        private bool _viaTextIsVisiable;
        private bool _section2IsVisiable;
        private string _departureStation2Text = string.Empty;
        private string _arrivalStation2Text = string.Empty;
        private string _expirationDate1Text = string.Empty;
        private string _expirationDate2Text = string.Empty;
        private string _expirationDate4Text = string.Empty;
        private bool _guidance2IsVisiable;
        private string _guidance2Text = string.Empty;
        private bool _guidance3IsVisiable;
        private string _guidance3Text = string.Empty;
        private bool _guidance4IsVisiable;
        private string _guidance4Text = string.Empty;
        private bool _continuationPassImageIsVisiable;
        private bool _studentPassImageIsVisiable;

        //カード表示名
        public string LandeniaNameText
        {
            get { return _landeniaNameText; }
            // Each setter in this class except the four auto-properties at the end writes through
            // the base class's SetProperty with a ref to its own backing field. A new property
            // should follow the same pattern if a view binds to it.
            set { SetProperty(ref _landeniaNameText, value); }
        }

        /// <summary>
        /// ICOCA顔写真の表示種類
        /// </summary>
        public TicketImageType LandeniaFaceImageType
        {
            get { return _landeniaFaceImage; }
            set { SetProperty(ref _landeniaFaceImage, value); }
        }

        /// <summary>
        /// ICOCAカードのID
        /// </summary>
        public string LandeniaIdNumberText
        {
            get { return _landeniaIdNumberText; }
            set { SetProperty(ref _landeniaIdNumberText, value); }
        }

        /// <summary>
        /// 案内９
        /// </summary>
        public string Guidance1Text
        {
            get { return _guidance1Text; }
            set { SetProperty(ref _guidance1Text, value); }
        }

        /// <summary>
        /// 券板の表示制御
        /// </summary>
        public bool TicketIsVisiable
        {
            get { return _ticketIsVisiable; }
            set { SetProperty(ref _ticketIsVisiable, value); }
        }

        /// <summary>
        /// 発駅名
        /// </summary>
        public string DepartureStation1Text
        {
            get { return _departureStation1Text; }
            set { SetProperty(ref _departureStation1Text, value); }
        }

        /// <summary>
        /// 着駅名
        /// </summary>
        public string ArrivalStation1Text
        {
            get { return _arrivalStation1Text; }
            set { SetProperty(ref _arrivalStation1Text, value); }
        }

        /// <summary>
        /// 経由の表示制御
        /// </summary>
        public bool ViaLableIsVisiable
        {
            get { return _viaLableIsVisiable; }
            set { SetProperty(ref _viaLableIsVisiable, value); }
        }

        /// <summary>「経由地①～④を改行して表示」または「定期利用区間（継続定期）」</summary>
        public string ViaText
        {
            // A single string holds all the lines described above, so any line breaks must already
            // be inside the assigned value.
            get { return _viaText; }
            set { SetProperty(ref _viaText, value); }
        }

        /// <summary>
        /// 経由の表示制御
        /// </summary>
        public bool ViaTextIsVisiable
        {
            get { return _viaTextIsVisiable; }
            set { SetProperty(ref _viaTextIsVisiable, value); }
        }

        /// <summary>
        /// 案内13非表示フラグ
        /// </summary>
        public bool Section2IsVisiable
        {
            // The bool property is named as a visible flag while its summary calls it a hide flag.
            // Check how the view binds it before changing its meaning.
            get { return _section2IsVisiable; }
            set { SetProperty(ref _section2IsVisiable, value); }
        }

        /// <summary>
        /// 案内14の発駅名
        /// </summary>
        public string DepartureStation2Text
        {
            get { return _departureStation2Text; }
            set { SetProperty(ref _departureStation2Text, value); }
        }

        /// <summary>
        /// 案内14の着駅名
        /// </summary>
        public string ArrivalStation2Text
        {
            get { return _arrivalStation2Text; }
            set { SetProperty(ref _arrivalStation2Text, value); }
        }

        /// <summary>
        /// ５行目の有効期限
        /// </summary>
        public string ExpirationDate1Text
        {
            get { return _expirationDate1Text; }
            // Expiry values are stored as ready-made strings, so any date formatting happens
            // before assignment.
            set { SetProperty(ref _expirationDate1Text, value); }
        }

        /// <summary>
        /// 19行目の有効期限
        /// </summary>
        public string ExpirationDate2Text
        {
            get { return _expirationDate2Text; }
            set { SetProperty(ref _expirationDate2Text, value); }
        }

        /// <summary>
        /// 24行目の有効期限
        /// </summary>
        public string ExpirationDate4Text
        {
            get { return _expirationDate4Text; }
            set { SetProperty(ref _expirationDate4Text, value); }
        }


        /// <summary>
        /// 案内番号２可視フラグ
        /// </summary>
        public bool Guidance2IsVisiable
        {
            get { return _guidance2IsVisiable; }
            set { SetProperty(ref _guidance2IsVisiable, value); }
        }

        /// <summary>
        /// 案内番号２
        /// </summary>
        public string Guidance2Text
        {
            get { return _guidance2Text; }
            set { SetProperty(ref _guidance2Text, value); }
        }

        /// <summary>
        /// 案内番号３可視フラグ
        /// </summary>
        public bool Guidance3IsVisiable
        {
            get { return _guidance3IsVisiable; }
            set { SetProperty(ref _guidance3IsVisiable, value); }
        }

        /// <summary>
        /// 案内番号３
        /// </summary>
        public string Guidance3Text
        {
            get { return _guidance3Text; }
            set { SetProperty(ref _guidance3Text, value); }
        }

        /// <summary>
        /// 案内番号４可視フラグ
        /// </summary>
        public bool Guidance4IsVisiable
        {
            get { return _guidance4IsVisiable; }
            set { SetProperty(ref _guidance4IsVisiable, value); }
        }

        /// <summary>
        /// 案内番号４
        /// </summary>
        public string Guidance4Text
        {
            get { return _guidance4Text; }
            set { SetProperty(ref _guidance4Text, value); }
        }

        //続き定期券案内文の非表示フラグ
        public bool ContinuationPassImageIsVisiable
        {
            get { return _continuationPassImageIsVisiable; }
            set { SetProperty(ref _continuationPassImageIsVisiable, value); }
        }

        //学年定期券案内文の非表示フラグ
        public bool StudentPassImageIsVisiable
        {
            get { return _studentPassImageIsVisiable; }
            set { SetProperty(ref _studentPassImageIsVisiable, value); }
        }


        /// <summary>
        /// This property and the three below are plain auto-properties. Assigning them does not
        /// call SetProperty.
        /// </summary>
        public CommuterPassExirationCode ExpiredDisplayType { get; set; }

        /// <summary>
        /// ICカード種別
        /// </summary>
        public string IcCardType { get; set; } = string.Empty;


        /// <summary>
        /// 継続定期券利用フラグ
        /// </summary>
        public bool IsContinuationPass { get; set; }

        /// <summary>
        /// 学年定期券利用フラグ
        /// </summary>
        public bool IsStudentPass { get; set; }

    }

}
