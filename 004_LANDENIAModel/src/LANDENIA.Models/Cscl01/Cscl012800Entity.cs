/*
 * Holds bindable display state: guidance texts, station and expiry texts for up to two sections,
 * an image type, via texts, three refund amounts, and refund destination texts and visibility
 * flags. Each of these is a private field exposed through a property whose setter goes through
 * SetProperty from BindableBase. A group of plain auto-properties at the end holds control values
 * such as pass type, continuation and refund destination type, and assignments to them skip
 * SetProperty. Nothing here computes one value from another, so callers set each one.
 */
namespace LANDENIA.Models.Cscl01
{
    using LANDENIA.Common;
    using LANDENIA.Common.Session;
    using LANDENIA.Common.Config;
    using LANDENIA.Models.BusinessCommon;
    using LANDENIA.Common.Logger;
    using LANDENIA.Models.DataModel;
    using LANDENIA.Models.DataModel.DataClass;
    using LANDENIA.Models.BusinessCommon.Exceptions;


    public class Cscl012800Entity : BindableBase {

        /// <summary>
        /// テキスト1
        /// </summary>
        private string _guidance1Text = string.Empty;

        /// <summary>
        /// テキスト2
        /// </summary>
        private string _guidance2Text = string.Empty;

        /// <summary>
        /// 通勤ラベル表示フラグ
        /// </summary>
        private bool _commuterPassLabelIsVisiable;

        /// <summary>
        /// 通学ラベル表示フラグ
        /// </summary>
        private bool _schoolCommuterPassLabelIsVisiable;

        /// <summary>
        /// 通学ラベル画像表示フラグ
        /// </summary>
        private bool _schoolCommuterPassImageIsVisiable;

        /// <summary>
        /// 発駅テキスト1
        /// </summary>
        private string _departureStation1Text;

        /// <summary>
        /// 着駅テキスト1
        /// </summary>
        private string _arrivalStation1Text;

        /// <summary>
        /// ２区間目セクション表示フラグ
        /// </summary>
        private bool _section2IsVisiable;

        /// <summary>
        /// 発駅テキスト2
        /// </summary>
        private string _departureStation2Text;

        /// <summary>
        /// 着駅テキスト2
        /// </summary>
        private string _arrivalStation2Text;

        /// <summary>
        /// 有効期限テキスト1
        /// </summary>
        private string _expirationDate1Text;

        /// <summary>
        /// 有効期限テキスト2
        /// </summary>
        private string _expirationDate2Text;

        /// <summary>
        /// 有効期限テキスト4
        /// </summary>
        private string _expirationDate4Text;

        /// <summary>
        /// ICOCAトップ画像
        /// </summary>
        private TicketImageType _landeniaFaceImageType;

        /// <summary>
        /// ご利用最終日日テキスト
        /// </summary>
        private string _lastDayUserText;

        /// <summary>
        /// 継続 矢印表示フラグ
        /// </summary>
        private bool _continuationImageIsVisiable;

        /// <summary>
        /// 経由表示フラグ
        /// </summary>
        private bool _viaLableIsVisiable;

        /// <summary>
        /// 経由テキストフィールド
        /// </summary>
        private string _viaText;

        /// <summary>
        /// 経由テキスト表示フラグ
        /// </summary>
        private bool _viaTextIsVisiable;

        /// <summary>
        /// 払戻額計算リンク表示フラグ
        /// </summary>
        private bool _refundCalculationLinkIsVisiable;

        /// <summary>
        /// 払戻額
        /// </summary>
        private int _refundPassFare;

        /// <summary>
        /// 手数料
        /// </summary>
        private int _refundFee;

        /// <summary>
        /// 返金対象額
        /// </summary>
        private int _refundAmount;

        /// <summary>
        /// クレジットカード払戻チェックボックス表示フラグ
        /// </summary>
        private bool _refundCreditCardIsVisiable;

        /// <summary>
        /// ApplePay払戻チェックボックス表示フラグ
        /// </summary>
        private bool _refundApplePayIsVisiable;

        /// <summary>
        /// 口座払戻用ラベル表示フラグ
        /// </summary>
        private bool _refundAccountIsVisiable;

        /// <summary>
        /// 金融機関テキスト
        /// </summary>
        private string _bankNameText;

        /// <summary>
        /// 口座種類テキスト
        /// </summary>
        private string _accountTypeText;

        /// <summary>
        /// 口座番号テキスト
        /// </summary>
        private string _accountNumberText;

        /// <summary>
        /// 口座名義テキスト
        /// </summary>
        private string _accountHolderText;

        /// <summary>
        /// 払戻口座情報変更ボタン表示フラグ
        /// </summary>
        private bool _btnChangeRefundAccountInfoIsVisiable;

        /// <summary>
        /// テキスト1
        /// </summary>
        public string Guidance1Text {
            // The backing field starts as an empty string rather than null, while most other text
            // fields here start null until assigned.
            get { return this._guidance1Text; }
            // The setter hands the field to SetProperty by ref, so the write happens in the base
            // class, not directly here.
            set { SetProperty(ref this._guidance1Text, value); }
        }

        /// <summary>
        /// 通勤ラベル表示フラグ
        /// </summary>
        public bool CommuterPassLabelIsVisiable {
            // The commuter and school commuter label flags are separate booleans; nothing here
            // keeps them exclusive, so both can be true.
            get { return this._commuterPassLabelIsVisiable; }
            set { SetProperty(ref this._commuterPassLabelIsVisiable, value); }
        }

        /// <summary>
        /// 通学ラベル表示フラグ
        /// </summary>
        public bool SchoolCommuterPassLabelIsVisiable {
            get { return this._schoolCommuterPassLabelIsVisiable; }
            set { SetProperty(ref this._schoolCommuterPassLabelIsVisiable, value); }
        }

        /// <summary>
        /// 通学ラベル画像表示フラグ
        /// </summary>
        public bool SchoolCommuterPassImageIsVisiable {
            // The school image flag is separate from the school label flag above and starts false,
            // like every bool field here.
            get { return this._schoolCommuterPassImageIsVisiable; }
            set { SetProperty(ref this._schoolCommuterPassImageIsVisiable, value); }
        }

        /// <summary>
        /// 発駅テキスト1
        /// </summary>
        public string DepartureStation1Text {
            // The section 1 station texts start null, so a binding reads null until the caller
            // assigns them.
            get { return this._departureStation1Text; }
            set { SetProperty(ref this._departureStation1Text, value); }
        }

        /// <summary>
        /// 着駅テキスト1
        /// </summary>
        public string ArrivalStation1Text {
            get { return this._arrivalStation1Text; }
            set { SetProperty(ref this._arrivalStation1Text, value); }
        }

        /// <summary>
        /// ２区間目セクション表示フラグ
        /// </summary>
        public bool Section2IsVisiable {
            // Section2IsVisiable is not tied to the section 2 station texts; setting those texts
            // does not change this flag.
            get { return this._section2IsVisiable; }
            set { SetProperty(ref this._section2IsVisiable, value); }
        }

        /// <summary>
        /// 発駅テキスト2
        /// </summary>
        public string DepartureStation2Text {
            // The departure and arrival texts for the second section mirror the first section's
            // pair and also start null.
            get { return this._departureStation2Text; }
            set { SetProperty(ref this._departureStation2Text, value); }
        }

        /// <summary>
        /// 着駅テキスト2
        /// </summary>
        public string ArrivalStation2Text {
            get { return this._arrivalStation2Text; }
            set { SetProperty(ref this._arrivalStation2Text, value); }
        }

        /// <summary>
        /// 有効期限テキスト1
        /// </summary>
        public string ExpirationDate1Text {
            // The expiry texts are numbered 1, 2 and 4, and each is a plain string with no date
            // parsing or formatting here.
            get { return this._expirationDate1Text; }
            set { SetProperty(ref this._expirationDate1Text, value); }
        }
        
        /// <summary>
        /// 有効期限テキスト2
        /// </summary>
        public string ExpirationDate2Text {
            get { return this._expirationDate2Text; }
            set { SetProperty(ref this._expirationDate2Text, value); }
        }

        /// <summary>
        /// 有効期限テキスト4
        /// </summary>
        public string ExpirationDate4Text {
            // ExpirationDate4Text is independent of the other two expiry texts; all three are set
            // separately.
            get { return this._expirationDate4Text; }
            set { SetProperty(ref this._expirationDate4Text, value); }
        }

        /// <summary>
        /// ICOCAトップ画像
        /// </summary>
        public TicketImageType LandeniaFaceImageType {
            // Until assigned, this holds the default value of TicketImageType, as the field has no
            // initializer.
            get { return this._landeniaFaceImageType; }
            set { SetProperty(ref this._landeniaFaceImageType, value); }
        }

        /// <summary>
        /// ご利用最終日日テキスト
        /// </summary>
        public string LastDayUserText {
            // The last usage day is kept as display text, not as a date value.
            get { return this._lastDayUserText; }
            set { SetProperty(ref this._lastDayUserText, value); }
        }

        /// <summary>
        /// 継続 矢印表示フラグ
        /// </summary>
        public bool ContinuationImageIsVisiable {
            // The continuation arrow flag is independent of ContinuedPassFlag at the end of the
            // class; nothing here keeps the two in step.
            get { return this._continuationImageIsVisiable; }
            set { SetProperty(ref this._continuationImageIsVisiable, value); }
        }

        /// <summary>
        /// 経由表示フラグ
        /// </summary>
        public bool ViaLableIsVisiable {
            // The via label flag and the via text flag are separate, so the label and the text can
            // be shown or hidden independently.
            get { return this._viaLableIsVisiable; }
            set { SetProperty(ref this._viaLableIsVisiable, value); }
        }

        /// <summary>
        /// 経由テキストフィールド
        /// </summary>
        public string ViaText {
            // ViaText starts null, and setting it does not change either via flag.
            get { return this._viaText; }
            set { SetProperty(ref this._viaText, value); }
        }

        /// <summary>
        /// 経由テキスト表示フラグ
        /// </summary>
        public bool ViaTextIsVisiable {
            get { return this._viaTextIsVisiable; }
            set { SetProperty(ref this._viaTextIsVisiable, value); }
        }

        /// <summary>
        /// 払戻額計算リンク表示フラグ
        /// </summary>
        public bool RefundCalculationLinkIsVisiable {
            // The refund calculation link's visibility is a plain flag; the amounts below do not
            // affect it.
            get { return this._refundCalculationLinkIsVisiable; }
            set { SetProperty(ref this._refundCalculationLinkIsVisiable, value); }
        }

        /// <summary>
        /// 払戻額
        /// </summary>
        public int RefundPassFare {
            // The three amounts are ints stored as given, and nothing derives RefundAmount from
            // RefundPassFare and RefundFee. A pass fare of 10000 with a fee of 220 does not set
            // RefundAmount to 9780 unless a caller does.
            get { return this._refundPassFare; }
            set { SetProperty(ref this._refundPassFare, value); }
        }

        /// <summary>
        /// 手数料
        /// </summary>
        public int RefundFee {
            // RefundFee starts at 0 like the other amounts, so an unset fee reads as zero.
            get { return this._refundFee; }
            set { SetProperty(ref this._refundFee, value); }
        }

        /// <summary>
        /// 返金対象額
        /// </summary>
        public int RefundAmount {
            get { return this._refundAmount; }
            set { SetProperty(ref this._refundAmount, value); }
        }

        /// <summary>
        /// クレジットカード払戻チェックボックス表示フラグ
        /// </summary>
        public bool RefundCreditCardIsVisiable {
            // The three refund destination flags are independent booleans; nothing here limits how
            // many are true at once.
            get { return this._refundCreditCardIsVisiable; }
            set { SetProperty(ref this._refundCreditCardIsVisiable, value); }
        }

        /// <summary>
        /// ApplePay払戻チェックボックス表示フラグ
        /// </summary>
        public bool RefundApplePayIsVisiable {
            get { return this._refundApplePayIsVisiable; }
            set { SetProperty(ref this._refundApplePayIsVisiable, value); }
        }

        /// <summary>
        /// 口座払戻用ラベル表示フラグ
        /// </summary>
        public bool RefundAccountIsVisiable {
            // The account label flag does not control the four account texts below; each text
            // keeps its value whether shown or not.
            get { return this._refundAccountIsVisiable; }
            set { SetProperty(ref this._refundAccountIsVisiable, value); }
        }

        /// <summary>
        /// 金融機関テキスト
        /// </summary>
        public string BankNameText {
            // The bank name, account type, number and holder are display strings only; no
            // validation or masking happens in these setters.
            get { return this._bankNameText; }
            set { SetProperty(ref this._bankNameText, value); }
        }

        /// <summary>
        /// 口座種類テキスト
        /// </summary>
        public string AccountTypeText {
            get { return this._accountTypeText; }
            set { SetProperty(ref this._accountTypeText, value); }
        }

        /// <summary>
        /// 口座番号テキスト
        /// </summary>
        public string AccountNumberText {
            // AccountNumberText is a string, so leading zeros in an account number are kept
            // exactly as set.
            get { return this._accountNumberText; }
            set { SetProperty(ref this._accountNumberText, value); }
        }

        /// <summary>
        /// 口座名義テキスト
        /// </summary>
        public string AccountHolderText {
            get { return this._accountHolderText; }
            set { SetProperty(ref this._accountHolderText, value); }
        }

        /// <summary>
        /// 払戻口座情報変更ボタン表示フラグ
        /// </summary>
        public bool BtnChangeRefundAccountInfoIsVisiable {
            // This notifying flag and the plain ChangeRefundAccountInfoVisiableFlg auto-property
            // are separate; setting one does not update the other.
            get { return this._btnChangeRefundAccountInfoIsVisiable; }
            set { SetProperty(ref this._btnChangeRefundAccountInfoIsVisiable, value); }
        }

        /// <summary>
        /// テキスト2
        /// </summary>
        public string Guidance2Text {
            // Guidance2Text is backed by a field initialized to an empty string, so it reads empty
            // rather than null before its first assignment.
            get { return this._guidance2Text; }
            set { SetProperty(ref this._guidance2Text, value); }
        }

        /// <summary>
        /// 戻るボタン表示フラグ
        /// </summary>
        public bool BackButtonVisiableFlg { get; set; }

        /// <summary>
        /// 定期区間種類
        /// </summary>
        public int PassType { get; set; }

        /// <summary>
        /// 継続フラグ
        /// </summary>
        public bool ContinuedPassFlag { get; set; }

        /// <summary>
        /// 払戻先区分
        /// </summary>
        public string RefundDestinationType { get; set; }

        /// <summary>
        /// 払戻氏名種別
        /// </summary>
        public string RefundNameType { get; set; }

        /// <summary>
        /// 口座情報画面遷移フラグ
        /// </summary>
        public bool TransferAccountFlg { get; set; }

        /// <summary>
        /// 払戻口座情報変更ボタン表示フラグ
        /// </summary>
        public bool ChangeRefundAccountInfoVisiableFlg { get; set; }

        /// <summary>
        /// OS種別
        /// </summary>
        public string TerminalOs { get; set; }
    }
}
