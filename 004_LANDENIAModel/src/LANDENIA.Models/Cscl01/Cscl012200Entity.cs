/*
 * Holds the values the CSCL0122 screen shows before a refund is confirmed: balance, fees, pass
 * fare and refund amounts, two parallel sets of bank account details (one plain, one with an SF
 * suffix), a pass refund destination value, per-amount flags, and guidance texts with visibility
 * flags for each section. Every property is a backing field with a setter through the base class's
 * SetProperty, so updates must go through the properties. Nothing in the class computes or
 * cross-checks values. Amounts are stored as given and each flag is independent, so the code that
 * fills the entity must keep them consistent.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// CSCL0122(払いもどし内容最終確認)のEntity
    /// </summary>
    public class Cscl012200Entity : BindableBase
    {
        /// <summary>
        /// Starts false and is separate from RefundDestinationAccountInfoIsVisiable and
        /// SfRefundDestinationIsVisiable; nothing here ties these flags together.
        /// </summary>
        private bool _bankAccountInputFlag;
        /// <summary>
        /// Amounts are ints that default to 0, so a zero cannot be told apart from an amount that
        /// was never set. RefundAmount is not derived from Balance or FeesRefund here and must be
        /// assigned on its own.
        /// </summary>
        private int _balance;
        private int _refundPassFare;
        private int _feesRefund;
        private int _refundAmount;
        /// <summary>
        /// The first account set (BankName to AccountName) is held as strings; AccountType and
        /// AccountNo are text too, so leading zeros are kept and no format is checked.
        /// </summary>
        private string _bankName;
        private string _bankBranchName;
        private string _accountType;
        private string _accountNo;
        private string _accountName;
        /// <summary>
        /// Kept apart from RefundPassFare; the class does not compute either one from the other.
        /// </summary>
        private int _commuterPassRefund;
        /// <summary>
        /// The SF-suffixed set mirrors the account fields above but is stored separately, so the
        /// two accounts may differ and each must be filled on its own.
        /// </summary>
        private string _bankNameSF;
        private string _bankBranchNameSF;
        private string _accountTypeSF;
        private string _accountNoSF;
        private string _accountNameSF;
        /// <summary>
        /// An int that defaults to 0; RefundAmountSFKbn beside it is free text, and nothing here
        /// checks that the two fit together.
        /// </summary>
        private int _refundAmountSF;
        private string _refundAmountSFKbn;
        /// <summary>
        /// Defaults to false and is separate from CommuterPassIsVisiable and
        /// CommuterPassRefundDestinationIsVisiable; each of the three is set on its own.
        /// </summary>
        private bool _passDisplayFlag;
        /// <summary>
        /// Typed as PassRefundDestinationKbn; until assigned it holds that type's default value.
        /// </summary>
        private PassRefundDestinationKbn _passRefundKbn;
        /// <summary>
        /// The four NotTerminal flags are named after Balance, FeesRefund, RefundAmount and
        /// RefundAmountSF, but the class only stores them; setting a flag neither changes nor
        /// clears the matching amount.
        /// </summary>
        private bool _isBalanceNotTerminalflag;
        private bool _isFeesNotTerminalflag;
        private bool _isRefundAmountNotTerminalflag;
        private bool _isRefundAmountSFNotTerminalflag;
        /// <summary>
        /// Guidance 1 and 9 have no visibility flag in this class, while guidance 2 through 8 each
        /// pair with an IsVisiable flag that starts false.
        /// </summary>
        private string _guidance1Text;
        private string _guidance2Text;
        /// <summary>
        /// Text and flag are set apart, so a flag can be true while its text is still null; callers
        /// must set both.
        /// </summary>
        private bool _guidance2IsVisiable;
        private string _guidance3Text;
        private bool _guidance3IsVisiable;
        private string _guidance4Text;
        private bool _guidance4IsVisiable;
        private bool _commuterPassIsVisiable;
        private string _guidance5Text;
        private bool _guidance5IsVisiable;
        private string _guidance6Text;
        private bool _guidance6IsVisiable;
        private string _guidance7Text;
        private bool _guidance7IsVisiable;
        private string _guidance8Text;
        private bool _guidance8IsVisiable;
        /// <summary>
        /// Separate from PassDisplayFlag and CommuterPassIsVisiable; the three flags can take any
        /// mix of values.
        /// </summary>
        private bool _commuterPassRefundDestinationIsVisiable;
        /// <summary>
        /// The section flags for credit card, ApplePayInfo and account details are independent
        /// booleans; nothing here makes them exclusive, so more than one can be true.
        /// </summary>
        private bool _creditCardInfoIsVisiable;
        private bool _applePayInfoIsVisiable;
        private bool _refundDestinationAccountInfoIsVisiable;
        private bool _sfRefundDestinationIsVisiable;
        /// <summary>
        /// Like Guidance1Text, this text has no paired visibility flag in this class.
        /// </summary>
        private string _guidance9Text;
        /// <summary>
        /// Starts false, as every flag in this class does; no property sets it from other state.
        /// </summary>
        private bool _btnUpateIsVisiable;

        /// <summary>
        /// BankAccountInputFlag
        /// </summary>
        public bool BankAccountInputFlag
        {
            get => _bankAccountInputFlag;
            set => SetProperty(ref _bankAccountInputFlag, value);
        }

        /// <summary>
        /// Balance
        /// </summary>
        public int Balance
        {
            // The getter returns the stored field as is; no amount is formatted or summed on read,
            // so any display formatting is not done here.
            get => _balance;
            set => SetProperty(ref _balance, value);
        }

        /// <summary>
        /// RefundPassFare
        /// </summary>
        public int RefundPassFare
        {
            get => _refundPassFare;
            set => SetProperty(ref _refundPassFare, value);
        }

        /// <summary>
        /// FeesRefund
        /// </summary>
        public int FeesRefund
        {
            get => _feesRefund;
            set => SetProperty(ref _feesRefund, value);
        }

        /// <summary>
        /// RefundAmount
        /// </summary>
        public int RefundAmount
        {
            get => _refundAmount;
            set => SetProperty(ref _refundAmount, value);
        }

        /// <summary>
        /// BankName
        /// </summary>
        public string BankName
        {
            get => _bankName;
            set => SetProperty(ref _bankName, value);
        }

        /// <summary>
        /// BankBranchName
        /// </summary>
        public string BankBranchName
        {
            get => _bankBranchName;
            set => SetProperty(ref _bankBranchName, value);
        }

        /// <summary>
        /// AccountType
        /// </summary>
        public string AccountType
        {
            get => _accountType;
            set => SetProperty(ref _accountType, value);
        }

        /// <summary>
        /// AccountNo
        /// </summary>
        public string AccountNo
        {
            get => _accountNo;
            set => SetProperty(ref _accountNo, value);
        }

        /// <summary>
        /// AccountName
        /// </summary>
        public string AccountName
        {
            get => _accountName;
            set => SetProperty(ref _accountName, value);
        }

        /// <summary>
        /// CommuterPassRefund
        /// </summary>
        public int CommuterPassRefund
        {
            get => _commuterPassRefund;
            set => SetProperty(ref _commuterPassRefund, value);
        }

        /// <summary>
        /// BankNameSF
        /// </summary>
        public string BankNameSF
        {
            get => _bankNameSF;
            set => SetProperty(ref _bankNameSF, value);
        }

        /// <summary>
        /// BankBranchNameSF
        /// </summary>
        public string BankBranchNameSF
        {
            get => _bankBranchNameSF;
            set => SetProperty(ref _bankBranchNameSF, value);
        }

        /// <summary>
        /// AccountTypeSF
        /// </summary>
        public string AccountTypeSF
        {
            get => _accountTypeSF;
            set => SetProperty(ref _accountTypeSF, value);
        }

        /// <summary>
        /// AccountNoSF
        /// </summary>
        public string AccountNoSF
        {
            get => _accountNoSF;
            set => SetProperty(ref _accountNoSF, value);
        }

        /// <summary>
        /// AccountNameSF
        /// </summary>
        public string AccountNameSF
        {
            get => _accountNameSF;
            set => SetProperty(ref _accountNameSF, value);
        }

        /// <summary>
        /// RefundAmountSF
        /// </summary>
        public int RefundAmountSF
        {
            get => _refundAmountSF;
            set => SetProperty(ref _refundAmountSF, value);
        }

        /// <summary>
        /// RefundAmountSFKbn
        /// </summary>
        public string RefundAmountSFKbn
        {
            get => _refundAmountSFKbn;
            set => SetProperty(ref _refundAmountSFKbn, value);
        }

        /// <summary>
        /// PassDisplayFlag
        /// </summary>
        public bool PassDisplayFlag
        {
            get => _passDisplayFlag;
            set => SetProperty(ref _passDisplayFlag, value);
        }

        /// <summary>
        /// PassRefundKbn
        /// </summary>
        public PassRefundDestinationKbn PassRefundKbn
        {
            get => _passRefundKbn;
            set => SetProperty(ref _passRefundKbn, value);
        }

        /// <summary>
        /// IsBalanceNotTerminalflag
        /// </summary>
        public bool IsBalanceNotTerminalflag
        {
            get => _isBalanceNotTerminalflag;
            set => SetProperty(ref _isBalanceNotTerminalflag, value);
        }

        /// <summary>
        /// IsFeesNotTerminalflag
        /// </summary>
        public bool IsFeesNotTerminalflag
        {
            get => _isFeesNotTerminalflag;
            set => SetProperty(ref _isFeesNotTerminalflag, value);
        }

        /// <summary>
        /// IsRefundAmountNotTerminalflag
        /// </summary>
        public bool IsRefundAmountNotTerminalflag
        {
            get => _isRefundAmountNotTerminalflag;
            set => SetProperty(ref _isRefundAmountNotTerminalflag, value);
        }

        /// <summary>
        /// IsRefundAmountSFNotTerminalflag
        /// </summary>
        public bool IsRefundAmountSFNotTerminalflag
        {
            get => _isRefundAmountSFNotTerminalflag;
            set => SetProperty(ref _isRefundAmountSFNotTerminalflag, value);
        }

        /// <summary>
        /// Guidance1Text
        /// </summary>
        public string Guidance1Text
        {
            get => _guidance1Text;
            set => SetProperty(ref _guidance1Text, value);
        }

        /// <summary>
        /// Guidance2Text
        /// </summary>
        public string Guidance2Text
        {
            get => _guidance2Text;
            set => SetProperty(ref _guidance2Text, value);
        }

        /// <summary>
        /// Guidance2IsVisiable
        /// </summary>
        public bool Guidance2IsVisiable
        {
            get => _guidance2IsVisiable;
            set => SetProperty(ref _guidance2IsVisiable, value);
        }

        /// <summary>
        /// Guidance3Text
        /// </summary>
        public string Guidance3Text
        {
            get => _guidance3Text;
            set => SetProperty(ref _guidance3Text, value);
        }

        /// <summary>
        /// Guidance3IsVisiable
        /// </summary>
        public bool Guidance3IsVisiable
        {
            get => _guidance3IsVisiable;
            set => SetProperty(ref _guidance3IsVisiable, value);
        }

        /// <summary>
        /// Guidance4Text
        /// </summary>
        public string Guidance4Text
        {
            get => _guidance4Text;
            set => SetProperty(ref _guidance4Text, value);
        }

        /// <summary>
        /// Guidance4IsVisiable
        /// </summary>
        public bool Guidance4IsVisiable
        {
            get => _guidance4IsVisiable;
            set => SetProperty(ref _guidance4IsVisiable, value);
        }

        /// <summary>
        /// CommuterPassIsVisiable
        /// </summary>
        public bool CommuterPassIsVisiable
        {
            get => _commuterPassIsVisiable;
            set => SetProperty(ref _commuterPassIsVisiable, value);
        }

        /// <summary>
        /// Guidance5Text
        /// </summary>
        public string Guidance5Text
        {
            get => _guidance5Text;
            set => SetProperty(ref _guidance5Text, value);
        }

        /// <summary>
        /// Guidance5IsVisiable
        /// </summary>
        public bool Guidance5IsVisiable
        {
            get => _guidance5IsVisiable;
            set => SetProperty(ref _guidance5IsVisiable, value);
        }

        /// <summary>
        /// Guidance6Text
        /// </summary>
        public string Guidance6Text
        {
            get => _guidance6Text;
            set => SetProperty(ref _guidance6Text, value);
        }

        /// <summary>
        /// Guidance6IsVisiable
        /// </summary>
        public bool Guidance6IsVisiable
        {
            get => _guidance6IsVisiable;
            set => SetProperty(ref _guidance6IsVisiable, value);
        }

        /// <summary>
        /// Guidance7Text
        /// </summary>
        public string Guidance7Text
        {
            get => _guidance7Text;
            set => SetProperty(ref _guidance7Text, value);
        }

        /// <summary>
        /// Guidance7IsVisiable
        /// </summary>
        public bool Guidance7IsVisiable
        {
            get => _guidance7IsVisiable;
            set => SetProperty(ref _guidance7IsVisiable, value);
        }

        /// <summary>
        /// Guidance8Text
        /// </summary>
        public string Guidance8Text
        {
            get => _guidance8Text;
            set => SetProperty(ref _guidance8Text, value);
        }

        /// <summary>
        /// Guidance8IsVisiable
        /// </summary>
        public bool Guidance8IsVisiable
        {
            get => _guidance8IsVisiable;
            set => SetProperty(ref _guidance8IsVisiable, value);
        }

        /// <summary>
        /// CommuterPassRefundDestinationIsVisiable
        /// </summary>
        public bool CommuterPassRefundDestinationIsVisiable
        {
            get => _commuterPassRefundDestinationIsVisiable;
            set => SetProperty(ref _commuterPassRefundDestinationIsVisiable, value);
        }

        /// <summary>
        /// CreditCardInfoIsVisiable
        /// </summary>
        public bool CreditCardInfoIsVisiable
        {
            get => _creditCardInfoIsVisiable;
            set => SetProperty(ref _creditCardInfoIsVisiable, value);
        }

        /// <summary>
        /// ApplePayInfoIsVisiable
        /// </summary>
        public bool ApplePayInfoIsVisiable
        {
            get => _applePayInfoIsVisiable;
            set => SetProperty(ref _applePayInfoIsVisiable, value);
        }

        /// <summary>
        /// RefundDestinationAccountInfoIsVisiable
        /// </summary>
        public bool RefundDestinationAccountInfoIsVisiable
        {
            get => _refundDestinationAccountInfoIsVisiable;
            set => SetProperty(ref _refundDestinationAccountInfoIsVisiable, value);
        }

        /// <summary>
        /// SfRefundDestinationIsVisiable
        /// </summary>
        public bool SfRefundDestinationIsVisiable
        {
            get => _sfRefundDestinationIsVisiable;
            set => SetProperty(ref _sfRefundDestinationIsVisiable, value);
        }

        /// <summary>
        /// Guidance9Text
        /// </summary>
        public string Guidance9Text
        {
            get => _guidance9Text;
            set => SetProperty(ref _guidance9Text, value);
        }

        /// <summary>
        /// BtnUpateIsVisiable
        /// </summary>
        public bool BtnUpateIsVisiable
        {
            get => _btnUpateIsVisiable;
            set => SetProperty(ref _btnUpateIsVisiable, value);
        }
    }
}
