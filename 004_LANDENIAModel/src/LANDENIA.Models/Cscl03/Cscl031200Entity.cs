/*
 * Holds the state of one screen as bindable properties: guidance texts, two commuter pass faces
 * (TicketFaceBefore and TicketFace), refund amounts, where a refund goes (bank account or credit
 * card), and flags that show or hide parts of the view. Every public property is backed by a
 * private field. Its setter goes through the base class's SetProperty with nameof, so the name
 * reported always matches the property. The nested PassInfo type follows the same pattern for one
 * pass face, and both instances are created eagerly so callers can fill their members at once.
 * Nothing here computes or checks values, so the code that fills the entity must keep related
 * fields consistent.
 */
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// Cscl031200 画面のエンティティです。
    /// </summary>
    public class Cscl031200Entity : BindableBase
    {
        /// <summary>
        /// Starts as an empty string rather than null, so a view bound to it has a value before the
        /// text is set; the later string fields that have no initializer start as null instead.
        /// </summary>
        private string _guidance1Text = "";

        /// <summary>
        /// 案内文1のフィールド
        /// </summary>
        public string Guidance1Text
        {
            get { return _guidance1Text; }
            set { SetProperty(ref _guidance1Text, value, nameof(Guidance1Text)); }
        }
        #region ApplePay
        /// <summary>
        /// There is no initializer, so this stays null until a caller assigns it, and anything
        /// reading ApplePayParams must allow for null.
        /// </summary>
        private ApplePayParamsEntity _applePayParams;

        /// <summary>
        /// ApplePayのパラメータのフィールド
        /// </summary>
        public ApplePayParamsEntity ApplePayParams
        {
            get { return _applePayParams; }
            set { SetProperty(ref _applePayParams, value, nameof(ApplePayParams)); }
        }
        #endregion
        /// <summary>
        /// Guidance7 has only a visibility flag here, Guidance8 only a text, and Guidance9 both a
        /// flag and a text; each bool starts false and each of these texts starts empty.
        /// </summary>
        private bool _guidance7IsVisiable;

        public bool Guidance7IsVisiable
        {
            get { return _guidance7IsVisiable; }
            set { SetProperty(ref _guidance7IsVisiable, value, nameof(Guidance7IsVisiable)); }
        }
        private string _guidance8Text = "";

        public string Guidance8Text
        {
            get { return _guidance8Text; }
            set { SetProperty(ref _guidance8Text, value, nameof(Guidance8Text)); }
        }

        private bool _guidance9IsVisiable;

        public bool Guidance9IsVisiable
        {
            get { return _guidance9IsVisiable; }
            set { SetProperty(ref _guidance9IsVisiable, value, nameof(Guidance9IsVisiable)); }
        }
        private string _guidance9Text = "";

        public string Guidance9Text
        {
            get { return _guidance9Text; }
            set { SetProperty(ref _guidance9Text, value, nameof(Guidance9Text)); }
        }


        /// <summary>
        /// Created up front, so TicketFaceBefore is not null after construction unless a caller
        /// assigns null. Changes to its members go through PassInfo's own SetProperty; only
        /// replacing the whole object goes through this entity's setter.
        /// </summary>
        private PassInfo _ticketFaceBefore = new PassInfo();

        public PassInfo TicketFaceBefore
        {
            get { return _ticketFaceBefore; }
            set { SetProperty(ref _ticketFaceBefore, value, nameof(TicketFaceBefore)); }
        }
        /// <summary>
        /// Created eagerly like TicketFaceBefore but as a separate PassInfo instance; the two share
        /// an object only if a caller assigns the same one to both.
        /// </summary>
        private PassInfo _ticketFace = new PassInfo();

        public PassInfo TicketFace
        {
            get { return _ticketFace; }
            set { SetProperty(ref _ticketFace, value, nameof(TicketFace)); }
        }
        #region RefundInput
        /// <summary>
        /// The three refund amounts are int values that start at 0, and none is derived from the
        /// others here, so whoever sets RefundPassFareText, RefundFeeText and RefundAmount must
        /// keep them in step.
        /// </summary>
        private int _refundPassFareText;

        public int RefundPassFareText
        {
            get { return _refundPassFareText; }
            set { SetProperty(ref _refundPassFareText, value, nameof(RefundPassFareText)); }
        }
        private int _refundFeeText;

        public int RefundFeeText
        {
            get { return _refundFeeText; }
            set { SetProperty(ref _refundFeeText, value, nameof(RefundFeeText)); }
        }
        private int _refundAmount;

        public int RefundAmount
        {
            get { return _refundAmount; }
            set { SetProperty(ref _refundAmount, value, nameof(RefundAmount)); }
        }

        /// <summary>
        /// Starts false; like the other IsVisiable flags, nothing in this class ties it to the
        /// values it shows.
        /// </summary>
        private bool _refundPassInfoIsVisiable;

        public bool RefundPassInfoIsVisiable
        {
            get { return _refundPassInfoIsVisiable; }
            set { SetProperty(ref _refundPassInfoIsVisiable, value, nameof(RefundPassInfoIsVisiable)); }
        }
        /// <summary>
        /// RefundType and RefundName start as null and are not validated here; which values are
        /// allowed is decided by the code that sets them.
        /// </summary>
        private string _refundType;

        public string RefundType
        {
            get { return _refundType; }
            set { SetProperty(ref _refundType, value, nameof(RefundType)); }
        }
        private string _refundName;

        public string RefundName
        {
            get { return _refundName; }
            set { SetProperty(ref _refundName, value, nameof(RefundName)); }
        }

        /// <summary>
        /// 戻るボタンの押下可否のフィールド
        /// 戻るボタン押下可能の場合：true
        /// 戻るボタン押下不可能の場合：false
        /// </summary>
        private bool _backBtnViewFlag;
        /// <summary>
        /// As a bool this starts false, so the back button is in the not-pressable state until the
        /// screen logic sets it.
        /// </summary>
        public bool BackBtnViewFlag
        {
            get { return _backBtnViewFlag; }
            set { SetProperty(ref _backBtnViewFlag, value, nameof(BackBtnViewFlag)); }
        }

        /// <summary>
        /// 送金方法のフィールド
        /// 口座に送金：false（デフォルト値）
        /// クレジットカードに送金：true
        /// </summary>
        private bool _transferAccountFlg;
        /// <summary>
        /// The default false matches the documented default of sending to an account. Setting it to
        /// true does not switch the card and bank visibility flags below, so callers must update
        /// those together with it.
        /// </summary>
        public bool TransferAccountFlg
        {
            get { return _transferAccountFlg; }
            set { SetProperty(ref _transferAccountFlg, value, nameof(TransferAccountFlg)); }
        }

        /// <summary>
        /// RefundCreditCardInfoIsVisiable, RefundPayInfoIsVisiable, RefundBankAccountInfoIsVisiable
        /// and RefundInfoLabelIsVisiable are independent flags. The class does not stop the card
        /// and bank sections from being shown, or hidden, at the same time.
        /// </summary>
        private bool _refundCreditCardInfoIsVisiable;

        /// <summary>
        /// クレジットカード情報のIsVisibleのフィールド
        /// 表示する：true
        /// 表示しない：false
        /// </summary>
        public bool RefundCreditCardInfoIsVisiable
        {
            get { return _refundCreditCardInfoIsVisiable; }
            set { SetProperty(ref _refundCreditCardInfoIsVisiable, value, nameof(RefundCreditCardInfoIsVisiable)); }
        }

        private bool _refundPayInfoIsVisiable;

        /// <summary>
        /// カード情報のIsVisibleのフィールド
        /// 表示する：true
        /// 表示しない：false
        /// </summary>
        public bool RefundPayInfoIsVisiable
        {
            get { return _refundPayInfoIsVisiable; }
            set { SetProperty(ref _refundPayInfoIsVisiable, value, nameof(RefundPayInfoIsVisiable)); }
        }

        private bool _refundBankAccountInfoIsVisiable;

        /// <summary>
        /// 銀行口座情報のIsVisibleのフィールド
        /// 表示する：true
        /// 表示しない：false
        /// </summary>
        public bool RefundBankAccountInfoIsVisiable
        {
            get { return _refundBankAccountInfoIsVisiable; }
            set { SetProperty(ref _refundBankAccountInfoIsVisiable, value, nameof(RefundBankAccountInfoIsVisiable)); }
        }

        private bool _refundInfoLabelIsVisiable;

        /// <summary>
        /// 送金情報ラベルのIsVisibleのフィールド
        /// 表示する：true
        /// 表示しない：false
        /// </summary>
        public bool RefundInfoLabelIsVisiable
        {
            get { return _refundInfoLabelIsVisiable; }
            set { SetProperty(ref _refundInfoLabelIsVisiable, value, nameof(RefundInfoLabelIsVisiable)); }
        }
        /// <summary>
        /// Bank account details start as null and are plain strings with no format or length check
        /// in this class.
        /// </summary>
        private string _bankNameText;

        public string BankNameText
        {
            get { return _bankNameText; }
            set { SetProperty(ref _bankNameText, value, nameof(BankNameText)); }
        }
        private string _bankBranchNameText;

        public string BankBranchNameText
        {
            get { return _bankBranchNameText; }
            set { SetProperty(ref _bankBranchNameText, value, nameof(BankBranchNameText)); }
        }
        private string _accountTypeText;

        public string AccountTypeText
        {
            get { return _accountTypeText; }
            set { SetProperty(ref _accountTypeText, value, nameof(AccountTypeText)); }
        }
        private string _accountNumberText;

        public string AccountNumberText
        {
            get { return _accountNumberText; }
            set { SetProperty(ref _accountNumberText, value, nameof(AccountNumberText)); }
        }
        private string _accountHolderText;

        public string AccountHolderText
        {
            get { return _accountHolderText; }
            set { SetProperty(ref _accountHolderText, value, nameof(AccountHolderText)); }
        }
        private AvailableCreditCardCode _creditCardExpireDateType;

        public AvailableCreditCardCode CreditCardExpireDateType
        {
            get { return _creditCardExpireDateType; }
            set { SetProperty(ref _creditCardExpireDateType, value, nameof(CreditCardExpireDateType)); }
        }

        /// <summary>
        /// Set apart from CreditCardNumber; the entity does not derive the brand from the number.
        /// </summary>
        private string _creditCardBrandImage;

        /// <summary>
        /// クレジットカードブランドのフィールド
        /// </summary>
        public string CreditCardBrandImage
        {
            get { return _creditCardBrandImage; }
            set { SetProperty(ref _creditCardBrandImage, value, nameof(CreditCardBrandImage)); }
        }

        /// <summary>
        /// CreditCardBtnIsVisiable and RegisterCreditCardBtnIsVisiable are separate flags that can
        /// both be true or both false, so choosing which one is on is left to the caller.
        /// </summary>
        private bool _creditCardBtnIsVisiable;

        /// <summary>
        /// クレジットカード(番号、有効期限)のIsVisiableのフィールド
        /// 表示する：true
        /// 表示しない：false
        /// </summary>
        public bool CreditCardBtnIsVisiable
        {
            get { return _creditCardBtnIsVisiable; }
            set { SetProperty(ref _creditCardBtnIsVisiable, value, nameof(CreditCardBtnIsVisiable)); }
        }

        private bool _registercreditCardBtnIsVisiable;

        /// <summary>
        /// クレジットカード登録済み(番号、有効期限)のIsVisiableのフィールド
        /// 表示する：true
        /// 表示しない：false
        /// </summary>
        public bool RegisterCreditCardBtnIsVisiable
        {
            get { return _registercreditCardBtnIsVisiable; }
            set { SetProperty(ref _registercreditCardBtnIsVisiable, value, nameof(RegisterCreditCardBtnIsVisiable)); }
        }

        /// <summary>
        /// Card number and expiry are stored as plain strings with no masking or format check here,
        /// so they hold whatever the caller assigns.
        /// </summary>
        private string _creditCardNumber;

        /// <summary>
        /// クレジットカード番号のフィールド
        /// </summary>
        public string CreditCardNumber
        {
            get { return _creditCardNumber; }
            set { SetProperty(ref _creditCardNumber, value, nameof(CreditCardNumber)); }
        }

        private string _creditCardExpireDate;

        /// <summary>
        /// クレジットカード有効期限のフィールド
        /// </summary>
        public string CreditCardExpireDate
        {
            get { return _creditCardExpireDate; }
            set { SetProperty(ref _creditCardExpireDate, value, nameof(CreditCardExpireDate)); }
        }

        /// <summary>
        /// Starts as null here, whereas the Cscl031400 entity's TerminalOs starts as string.Empty.
        /// </summary>
        private string _terminalOs;

        /// <summary>
        /// 端末OSのフィールド
        /// </summary>
        public string TerminalOs
        {
            get { return _terminalOs; }
            set { SetProperty(ref _terminalOs, value, nameof(TerminalOs)); }
        }

        /// <summary>
        /// 銀行口座情報訂正ボタンのIsVisiableのフィールド
        /// 表示する：true
        /// 表示しない：false
        /// </summary>
        private bool _changeBankBtnIsVisiable;
        /// <summary>
        /// Starts false, so the correction button starts hidden until a caller sets it.
        /// </summary>
        public bool ChangeBankBtnIsVisiable
        {
            get { return _changeBankBtnIsVisiable; }
            set { SetProperty(ref _changeBankBtnIsVisiable, value, nameof(ChangeBankBtnIsVisiable)); }
        }
        /// <summary>
        /// 銀行口座情報訂正ボタンを押下時に使用するフラグのフィールド
        /// 既にボタンが押下されている：true
        /// ボタンが押下されていない：false
        /// </summary>
        private bool _changeBankBtnEnableFlag;
        /// <summary>
        /// This class never resets the flag; once set to true it stays true until a caller sets it
        /// back to false.
        /// </summary>
        public bool ChangeBankBtnEnableFlag
        {
            get { return _changeBankBtnEnableFlag; }
            set { SetProperty(ref _changeBankBtnEnableFlag, value, nameof(ChangeBankBtnEnableFlag)); }
        }

        /// <summary>
        /// 振込手段チェック
        /// </summary>
        private bool _transitionTreatFlag;
        /// <summary>
        /// Cscl031200Service.PurchaseCommuterPassAsync reads this value and passes it on to
        /// BusinessManager, so it must be set before that call; it starts false.
        /// </summary>
        public bool TransitionTreatFlag
        {
            get { return _transitionTreatFlag; }
            set { SetProperty(ref _transitionTreatFlag, value, nameof(TransitionTreatFlag)); }
        }
        #endregion

        /// <summary>
        /// 定期券面情報です。
        /// </summary>
        public class PassInfo : BindableBase
        {
            /// <summary>
            /// A public field rather than a property, so writes to PassType do not go through
            /// SetProperty as every other PassInfo member does; the meaning of its int values is
            /// not defined here.
            /// </summary>
            public int PassType;

            /// <summary>
            /// Station names come in two departure/arrival pairs numbered 1 and 2.
            /// Section2IsVisiable is a separate flag, and nothing here sets it from whether pair 2
            /// is filled.
            /// </summary>
            private string _departureStationName1;

            public string DepartureStationName1
            {
                get { return _departureStationName1; }
                set { SetProperty(ref _departureStationName1, value, nameof(DepartureStationName1)); }
            }
            private string _arrivalStationName1;

            public string ArrivalStationName1
            {
                get { return _arrivalStationName1; }
                set { SetProperty(ref _arrivalStationName1, value, nameof(ArrivalStationName1)); }
            }
            private string _departureStationName2;

            public string DepartureStationName2
            {
                get { return _departureStationName2; }
                set { SetProperty(ref _departureStationName2, value, nameof(DepartureStationName2)); }
            }
            private string _arrivalStationName2;

            public string ArrivalStationName2
            {
                get { return _arrivalStationName2; }
                set { SetProperty(ref _arrivalStationName2, value, nameof(ArrivalStationName2)); }
            }
            /// <summary>
            /// The period texts are numbered 1, 2 and 4, start as null, and are set independently
            /// of each other.
            /// </summary>
            private string _periodText1;

            public string PeriodText1
            {
                get { return _periodText1; }
                set { SetProperty(ref _periodText1, value, nameof(PeriodText1)); }
            }
            private string _periodText2;

            public string PeriodText2
            {
                get { return _periodText2; }
                set { SetProperty(ref _periodText2, value, nameof(PeriodText2)); }
            }
            private string _periodText4;

            public string PeriodText4
            {
                get { return _periodText4; }
                set { SetProperty(ref _periodText4, value, nameof(PeriodText4)); }
            }
            private TicketImageType _icCardFaceImage;

            public TicketImageType IcCardFaceImage
            {
                get { return _icCardFaceImage; }
                set { SetProperty(ref _icCardFaceImage, value, nameof(IcCardFaceImage)); }
            }
            /// <summary>
            /// RoutedStationLabelIsVisiable and RoutedStationIsVisiable are two more flags kept
            /// apart from this text, and both start false. An empty or null RoutedStation hides
            /// nothing by itself.
            /// </summary>
            private string _routedStation;

            public string RoutedStation
            {
                get { return _routedStation; }
                set { SetProperty(ref _routedStation, value, nameof(RoutedStation)); }
            }
            private bool _routedStationLabelIsVisiable;

            public bool RoutedStationLabelIsVisiable
            {
                get { return _routedStationLabelIsVisiable; }
                set { SetProperty(ref _routedStationLabelIsVisiable, value, nameof(RoutedStationLabelIsVisiable)); }
            }
            private bool _routedStationIsVisiable;

            public bool RoutedStationIsVisiable
            {
                get { return _routedStationIsVisiable; }
                set { SetProperty(ref _routedStationIsVisiable, value, nameof(RoutedStationIsVisiable)); }
            }
            /// <summary>
            /// Fare is an int starting at 0, kept per pass face and independent of the outer
            /// entity's refund amounts.
            /// </summary>
            private int _fare;

            public int Fare
            {
                get { return _fare; }
                set { SetProperty(ref _fare, value, nameof(Fare)); }
            }
            private string _lastDayUser;

            public string LastDayUser
            {
                get { return _lastDayUser; }
                set { SetProperty(ref _lastDayUser, value, nameof(LastDayUser)); }
            }
            /// <summary>
            /// The commuter and school commuter flags are independent bools, and nothing stops both
            /// from being true at once, so the code filling PassInfo must choose.
            /// </summary>
            private bool _commuterPassLabelIsVisiable;

            public bool CommuterPassLabelIsVisiable
            {
                get { return _commuterPassLabelIsVisiable; }
                set { SetProperty(ref _commuterPassLabelIsVisiable, value, nameof(CommuterPassLabelIsVisiable)); }
            }
            private bool _schoolCommuterPassLabelIsVisiable;

            public bool SchoolCommuterPassLabelIsVisiable
            {
                get { return _schoolCommuterPassLabelIsVisiable; }
                set { SetProperty(ref _schoolCommuterPassLabelIsVisiable, value, nameof(SchoolCommuterPassLabelIsVisiable)); }
            }
            private bool _schoolCommuterPassImageIsVisiable;

            public bool SchoolCommuterPassImageIsVisiable
            {
                get { return _schoolCommuterPassImageIsVisiable; }
                set { SetProperty(ref _schoolCommuterPassImageIsVisiable, value, nameof(SchoolCommuterPassImageIsVisiable)); }
            }
            private bool _section2IsVisiable;

            public bool Section2IsVisiable
            {
                get { return _section2IsVisiable; }
                set { SetProperty(ref _section2IsVisiable, value, nameof(Section2IsVisiable)); }
            }
        }
    }
}
