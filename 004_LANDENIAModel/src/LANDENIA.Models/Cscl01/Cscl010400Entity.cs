/*
 * Holds the bindable state of the CSCL0104 screen: the charge amount as text, five integer amounts
 * for ChargeAmountButton1 to 5, two sets of nullable min, max and unit values, an SF limit, credit
 * card display strings, and flags that show or hide the error text and the two card buttons. Each
 * property pairs a backing field with a setter that goes through the base class's SetProperty.
 * Values must therefore be assigned through the properties rather than the fields for the base
 * class to see them. The class does no validation or calculation, so whatever fills it decides
 * every value and how the values relate.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// CSCL0104(SFチャージ(新規発行))のEntity
    /// </summary>
    public class Cscl010400Entity : BindableBase
    {
        /// <summary>
        /// Stays null until assigned, since nothing in this class creates an ApplePayParamsEntity;
        /// code that reads its members must allow for null.
        /// </summary>
        private ApplePayParamsEntity _applePayParams;
        /// <summary>
        /// Kept as a string, so it can hold empty or non-numeric text; nothing here parses it or
        /// checks it against the min, max and unit values below.
        /// </summary>
        private string _chargeAmount;
        /// <summary>
        /// The five button amounts are plain ints that start at 0 until set; this class enforces no
        /// order among them and no relation to the min and max fields.
        /// </summary>
        private int _chargeAmountButton1;
        private int _chargeAmountButton2;
        private int _chargeAmountButton3;
        private int _chargeAmountButton4;
        private int _chargeAmountButton5;
        /// <summary>
        /// The message text and its visibility flag are set independently, so the flag can be true
        /// while the message is still null; the two must be updated together.
        /// </summary>
        private string _chargeAmountErrorMessage;
        private bool _chargeAmountErrorMessageIsVisible;
        /// <summary>
        /// The three Charge* limits are nullable, so null stays distinct from 0; a check that uses
        /// them must handle null first, because in C# comparing an int with a null int? yields
        /// false.
        /// </summary>
        private int? _chargeMaxAmount;
        private int? _chargeMinAmount;
        private int? _chargeUnitAmount;
        private string _creditCardBrandImage;
        /// <summary>
        /// Held as display text; the class stores the string exactly as given and does no
        /// formatting.
        /// </summary>
        private string _creditCardNumber;
        private string _guidance1Text;
        /// <summary>
        /// Defaults to false and is not derived from CreditCardNumber, so the flag and the number
        /// can disagree unless the caller sets both.
        /// </summary>
        private bool _isCreditCardRegisterd;
        /// <summary>
        /// A second nullable min, max and unit set, kept apart from the Charge* trio; nothing in
        /// this class links the two sets or chooses between them.
        /// </summary>
        private int? _maxAmount;
        private int? _minAmount;
        private int? _unitAmount;
        private string _nameText;
        /// <summary>
        /// The two button flags are independent booleans that both start false, so both stay off
        /// until a caller turns one or both on; nothing stops both being true.
        /// </summary>
        private bool _registerCreditCardButtonIsVisible;
        private bool _settlementCreditCardButtonIsVisible;
        /// <summary>
        /// Nullable like the other limits; null means no value has been assigned, not a limit of 0.
        /// </summary>
        private int? _sfLimitValue;

        /// <summary>
        /// ApplePayParams
        /// </summary>
        public ApplePayParamsEntity ApplePayParams
        {
            get => _applePayParams;
            set => SetProperty(ref _applePayParams, value);
        }

        /// <summary>
        /// ChargeAmount
        /// </summary>
        public string ChargeAmount
        {
            get => _chargeAmount;
            set => SetProperty(ref _chargeAmount, value);
        }

        /// <summary>
        /// ChargeAmountButton1
        /// </summary>
        public int ChargeAmountButton1
        {
            get => _chargeAmountButton1;
            set => SetProperty(ref _chargeAmountButton1, value);
        }

        /// <summary>
        /// ChargeAmountButton2
        /// </summary>
        public int ChargeAmountButton2
        {
            get => _chargeAmountButton2;
            set => SetProperty(ref _chargeAmountButton2, value);
        }

        /// <summary>
        /// ChargeAmountButton3
        /// </summary>
        public int ChargeAmountButton3
        {
            get => _chargeAmountButton3;
            set => SetProperty(ref _chargeAmountButton3, value);
        }

        /// <summary>
        /// ChargeAmountButton4
        /// </summary>
        public int ChargeAmountButton4
        {
            get => _chargeAmountButton4;
            set => SetProperty(ref _chargeAmountButton4, value);
        }

        /// <summary>
        /// ChargeAmountButton5
        /// </summary>
        public int ChargeAmountButton5
        {
            get => _chargeAmountButton5;
            set => SetProperty(ref _chargeAmountButton5, value);
        }

        /// <summary>
        /// ChargeAmountErrorMessage
        /// </summary>
        public string ChargeAmountErrorMessage
        {
            get => _chargeAmountErrorMessage;
            set => SetProperty(ref _chargeAmountErrorMessage, value);
        }

        /// <summary>
        /// ChargeAmountErrorMessageIsVisible
        /// </summary>
        public bool ChargeAmountErrorMessageIsVisible
        {
            get => _chargeAmountErrorMessageIsVisible;
            set => SetProperty(ref _chargeAmountErrorMessageIsVisible, value);
        }

        /// <summary>
        /// ChargeMaxAmount
        /// </summary>
        public int? ChargeMaxAmount
        {
            get => _chargeMaxAmount;
            set => SetProperty(ref _chargeMaxAmount, value);
        }

        /// <summary>
        /// ChargeMinAmount
        /// </summary>
        public int? ChargeMinAmount
        {
            get => _chargeMinAmount;
            set => SetProperty(ref _chargeMinAmount, value);
        }

        /// <summary>
        /// ChargeUnitAmount
        /// </summary>
        public int? ChargeUnitAmount
        {
            get => _chargeUnitAmount;
            set => SetProperty(ref _chargeUnitAmount, value);
        }

        /// <summary>
        /// CreditCardBrandImage
        /// </summary>
        public string CreditCardBrandImage
        {
            get => _creditCardBrandImage;
            set => SetProperty(ref _creditCardBrandImage, value);
        }

        /// <summary>
        /// CreditCardNumber
        /// </summary>
        public string CreditCardNumber
        {
            get => _creditCardNumber;
            set => SetProperty(ref _creditCardNumber, value);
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
        /// IsCreditCardRegisterd
        /// </summary>
        public bool IsCreditCardRegisterd
        {
            get => _isCreditCardRegisterd;
            set => SetProperty(ref _isCreditCardRegisterd, value);
        }

        /// <summary>
        /// MaxAmount
        /// </summary>
        public int? MaxAmount
        {
            get => _maxAmount;
            set => SetProperty(ref _maxAmount, value);
        }

        /// <summary>
        /// MinAmount
        /// </summary>
        public int? MinAmount
        {
            get => _minAmount;
            set => SetProperty(ref _minAmount, value);
        }

        /// <summary>
        /// UnitAmount
        /// </summary>
        public int? UnitAmount
        {
            get => _unitAmount;
            set => SetProperty(ref _unitAmount, value);
        }

        /// <summary>
        /// NameText
        /// </summary>
        public string NameText
        {
            get => _nameText;
            set => SetProperty(ref _nameText, value);
        }

        /// <summary>
        /// RegisterCreditCardButtonIsVisible
        /// </summary>
        public bool RegisterCreditCardButtonIsVisible
        {
            get => _registerCreditCardButtonIsVisible;
            set => SetProperty(ref _registerCreditCardButtonIsVisible, value);
        }

        /// <summary>
        /// SettlementCreditCardButtonIsVisible
        /// </summary>
        public bool SettlementCreditCardButtonIsVisible
        {
            get => _settlementCreditCardButtonIsVisible;
            set => SetProperty(ref _settlementCreditCardButtonIsVisible, value);
        }

        /// <summary>
        /// SfLimitValue
        /// </summary>
        public int? SfLimitValue
        {
            get => _sfLimitValue;
            set => SetProperty(ref _sfLimitValue, value);
        }
    }
}
