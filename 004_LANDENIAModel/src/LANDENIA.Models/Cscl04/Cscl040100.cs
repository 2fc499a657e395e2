/*
 * Holds the bindable state of the charge execution screen and sends a stored-fare charge for the
 * session's selected card through the MitSdk client. Cscl040100Entity is a flat set of fields
 * exposed through properties: texts with visibility flags, five quick-amount buttons with enable
 * flags, card display values and several nullable amount limits. Cscl040100Service reads most of
 * what it needs from the session rather than the entity. GetCardListAsync refreshes the selected
 * card's info in the user session from a fresh card list. RechargeStoredFareAsync takes only the
 * amount from the entity and gets the card identifier and settlement mode and token from the user
 * and business sessions, so callers must fill ChargeAmount and the session's settlement info
 * first.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.DataModel.LocalDb;
using DataModel = LANDENIA.Models.DataModel;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl04
{
    /// <summary>
    /// [LANDENIA][チャージ実行][Cscl040100]チャージ実行画面のエンティティ
    /// </summary>
    public class Cscl040100Entity : BindableBase
    {
        /// <summary>
        /// Backing fields for the properties below; each property returns its field and writes it
        /// only through SetProperty. Text fields start as empty strings, while _chargeAmount and
        /// _temporaryChargeAmount have no initializer and start as null.
        /// </summary>
        private DataModel.DataClass.ApplePayParamsEntity _applePayParams;
        private string _nameText = "";
        /// <summary>
        /// _balance is an int and _chargeAmount a string; nothing in this class adds a charge to
        /// the balance or checks the sum against any limit.
        /// </summary>
        private int _balance;
        private string _businessMessage = "";
        private bool _businessMessageIsVisible;
        private string _chargeAmountErrorMessage = "";
        private bool _chargeAmountErrorMessageIsVisible;
        private string _chargeAmount;
        private string _guidance1Text = "";
        private bool _guidance1IsVisible;
        /// <summary>
        /// _maxChargeAmount is a plain int starting at 0, separate from the nullable
        /// _chargeMaxAmount and _maxAmount further down; nothing in this class ties the three
        /// together.
        /// </summary>
        private int _maxChargeAmount;
        private string _guidance2Text = "";
        private bool _guidance2IsVisible;
        /// <summary>
        /// Five quick-amount slots, each an int amount paired with a bool enable flag; the flags
        /// default to false, so every slot starts disabled until something sets it.
        /// </summary>
        private int _chargeAmountButton1;
        private bool _changeAmount1IsEnabled;
        private int _chargeAmountButton2;
        private bool _changeAmount2IsEnabled;
        private int _chargeAmountButton3;
        private bool _changeAmount3IsEnabled;
        private int _chargeAmountButton4;
        private bool _changeAmount4IsEnabled;
        private int _chargeAmountButton5;
        private bool _changeAmount5IsEnabled;
        private string _guidance3Text = "";
        /// <summary>
        /// These nullable amounts start at 0 rather than null, so a null only appears if a caller
        /// assigns one explicitly.
        /// </summary>
        private int? _chargeUnitAmount = 0;
        private int? _chargeMinAmount = 0;
        private int? _chargeMaxAmount = 0;
        /// <summary>
        /// Card display values are plain strings stored in whatever form the caller supplies; no
        /// formatting or masking is applied here.
        /// </summary>
        private bool _settlementCreditCardButtonIsVisible;
        private string _creditCardBrandImage = "";
        private string _creditCardNumber = "";
        private bool _registerCreditCardButtonIsVisible;
        private string _guidance4Text = "";
        private bool _guidance4IsVisible;
        private string _creditCardExpireDate = "";
        private string _guidance5Text = "";
        private bool _guidance5IsVisible;
        private string _guidance6Text = "";
        private bool _guidance6IsVisible;
        private ViewsListCode _viewsListCode;
        private AvailableCreditCardCode _creditCardExpireDateType;
        private int? _sfLimitValue = 0;
        private int? _unitAmount = 0;
        private int? _minAmount = 0;
        private int? _maxAmount = 0;
        private string _temporaryChargeAmount;

        /// <summary> ApplePayParams </summary>
        public ApplePayParamsEntity ApplePayParams
        {
            // Has no initializer, so this returns null until a value is assigned.
            get
            {
                return _applePayParams;
            }
            set
            {
                // Assigns through the base SetProperty, like every other setter in the class,
                // rather than writing the field directly, so whatever the base class does on a
                // change applies to this property as well.
                this.SetProperty(ref _applePayParams, value);
            }
        }

        /// <summary> NameText </summary>
        public string NameText
        {
            get
            {
                return _nameText;
            }
            set
            {
                this.SetProperty(ref _nameText, value);
            }
        }

        /// <summary> Balance </summary>
        public int Balance
        {
            get
            {
                return _balance;
            }
            set
            {
                this.SetProperty(ref _balance, value);
            }
        }

        /// <summary> BusinessMessage </summary>
        public string BusinessMessage
        {
            get
            {
                return _businessMessage;
            }
            set
            {
                this.SetProperty(ref _businessMessage, value);
            }
        }

        /// <summary> BusinessMessageIsVisible </summary>
        public bool BusinessMessageIsVisible
        {
            get
            {
                return _businessMessageIsVisible;
            }
            set
            {
                this.SetProperty(ref _businessMessageIsVisible, value);
            }
        }

        /// <summary> ChargeAmountErrorMessage </summary> [ブレッドクラム対応 WEBSYS0132(1/3)]
        [ResetTarget]
        public string ChargeAmountErrorMessage
        {
            // This and ChargeAmountErrorMessageIsVisible are the only two properties in the class
            // marked ResetTarget.
            get
            {
                return _chargeAmountErrorMessage;
            }
            set
            {
                this.SetProperty(ref _chargeAmountErrorMessage, value);
            }
        }

        /// <summary> ChargeAmountErrorMessageIsVisible </summary> [ブレッドクラム対応 WEBSYS0132(1/3)]
        [ResetTarget]
        public bool ChargeAmountErrorMessageIsVisible
        {
            get
            {
                return _chargeAmountErrorMessageIsVisible;
            }
            set
            {
                this.SetProperty(ref _chargeAmountErrorMessageIsVisible, value);
            }
        }

        /// <summary> ChargeAmount </summary>
        public string ChargeAmount
        {
            // Kept as text rather than a number: RechargeStoredFareAsync strips commas and parses
            // it, so "5,000" becomes 5000. It starts as null.
            get
            {
                return _chargeAmount;
            }
            set
            {
                this.SetProperty(ref _chargeAmount, value);
            }
        }

        /// <summary> Guidance1Text </summary>
        public string Guidance1Text
        {
            get
            {
                return _guidance1Text;
            }
            set
            {
                this.SetProperty(ref _guidance1Text, value);
            }
        }

        /// <summary> Guidance1IsVisible </summary>
        public bool Guidance1IsVisible
        {
            get
            {
                return _guidance1IsVisible;
            }
            set
            {
                this.SetProperty(ref _guidance1IsVisible, value);
            }
        }

        /// <summary> MaxChargeAmount </summary>
        public int MaxChargeAmount
        {
            get
            {
                return _maxChargeAmount;
            }
            set
            {
                this.SetProperty(ref _maxChargeAmount, value);
            }
        }

        /// <summary> Guidance2Text </summary>
        public string Guidance2Text
        {
            get
            {
                return _guidance2Text;
            }
            set
            {
                this.SetProperty(ref _guidance2Text, value);
            }
        }

        /// <summary> Guidance2IsVisible </summary>
        public bool Guidance2IsVisible
        {
            get
            {
                return _guidance2IsVisible;
            }
            set
            {
                this.SetProperty(ref _guidance2IsVisible, value);
            }
        }

        /// <summary> ChargeAmountButton1 [ブレッドクラム対応 WEBSYS0132(1/3)]</summary>
        public int ChargeAmountButton1
        {
            get
            {
                return _chargeAmountButton1;
            }
            set
            {
                this.SetProperty(ref _chargeAmountButton1, value);
            }
        }

        /// <summary> ChargeAmount1IsEnabled [ブレッドクラム対応 WEBSYS0132(1/3)]</summary>
        public bool ChargeAmount1IsEnabled
        {
            // Backed by _changeAmount1IsEnabled; slots 2 to 5 pair their IsEnabled properties with
            // fields named the same way.
            get
            {
                return _changeAmount1IsEnabled;
            }
            set
            {
                this.SetProperty(ref _changeAmount1IsEnabled, value);
            }
        }

        /// <summary> ChargeAmountButton2 [ブレッドクラム対応 WEBSYS0132(1/3)]</summary>
        public int ChargeAmountButton2
        {
            get
            {
                return _chargeAmountButton2;
            }
            set
            {
                this.SetProperty(ref _chargeAmountButton2, value);
            }
        }

        /// <summary> ChargeAmount2IsEnabled [ブレッドクラム対応 WEBSYS0132(1/3)]</summary>
        public bool ChargeAmount2IsEnabled
        {
            get
            {
                return _changeAmount2IsEnabled;
            }
            set
            {
                this.SetProperty(ref _changeAmount2IsEnabled, value);
            }
        }

        /// <summary> ChargeAmountButton3 [ブレッドクラム対応 WEBSYS0132(1/3)]</summary>
        public int ChargeAmountButton3
        {
            get
            {
                return _chargeAmountButton3;
            }
            set
            {
                this.SetProperty(ref _chargeAmountButton3, value);
            }
        }

        /// <summary> ChargeAmount3IsEnabled [ブレッドクラム対応 WEBSYS0132(1/3)]</summary>
        public bool ChargeAmount3IsEnabled
        {
            get
            {
                return _changeAmount3IsEnabled;
            }
            set
            {
                this.SetProperty(ref _changeAmount3IsEnabled, value);
            }
        }

        /// <summary> ChargeAmountButton4 [ブレッドクラム対応 WEBSYS0132(1/3)]</summary>
        public int ChargeAmountButton4
        {
            get
            {
                return _chargeAmountButton4;
            }
            set
            {
                this.SetProperty(ref _chargeAmountButton4, value);
            }
        }

        /// <summary> ChargeAmount4IsEnabled [ブレッドクラム対応 WEBSYS0132(1/3)]</summary>
        public bool ChargeAmount4IsEnabled
        {
            get
            {
                return _changeAmount4IsEnabled;
            }
            set
            {
                this.SetProperty(ref _changeAmount4IsEnabled, value);
            }
        }

        /// <summary> ChargeAmountButton5 [ブレッドクラム対応 WEBSYS0132(1/3)]</summary>
        public int ChargeAmountButton5
        {
            get
            {
                return _chargeAmountButton5;
            }
            set
            {
                this.SetProperty(ref _chargeAmountButton5, value);
            }
        }

        /// <summary> ChargeAmount5IsEnabled [ブレッドクラム対応 WEBSYS0132(1/3)]</summary>
        public bool ChargeAmount5IsEnabled
        {
            get
            {
                return _changeAmount5IsEnabled;
            }
            set
            {
                this.SetProperty(ref _changeAmount5IsEnabled, value);
            }
        }

        /// <summary> Guidance3Text </summary>
        public string Guidance3Text
        {
            get
            {
                return _guidance3Text;
            }
            set
            {
                this.SetProperty(ref _guidance3Text, value);
            }
        }

        /// <summary> ChargeUnitAmount </summary>
        public int? ChargeUnitAmount
        {
            // ChargeUnitAmount, ChargeMinAmount and ChargeMaxAmount form one triple, and
            // UnitAmount, MinAmount and MaxAmount another; the class stores both independently and
            // applies no range check when they are set.
            get
            {
                return _chargeUnitAmount;
            }
            set
            {
                this.SetProperty(ref _chargeUnitAmount, value);
            }
        }

        /// <summary> ChargeMinAmount </summary>
        public int? ChargeMinAmount
        {
            get
            {
                return _chargeMinAmount;
            }
            set
            {
                this.SetProperty(ref _chargeMinAmount, value);
            }
        }

        /// <summary> ChargeMaxAmount </summary>
        public int? ChargeMaxAmount
        {
            get
            {
                return _chargeMaxAmount;
            }
            set
            {
                this.SetProperty(ref _chargeMaxAmount, value);
            }
        }

        /// <summary> SettlementCreditCardButtonIsVisible </summary>
        public bool SettlementCreditCardButtonIsVisible
        {
            get
            {
                return _settlementCreditCardButtonIsVisible;
            }
            set
            {
                this.SetProperty(ref _settlementCreditCardButtonIsVisible, value);
            }
        }

        /// <summary> CreditCardBrandImage </summary>
        public string CreditCardBrandImage
        {
            get
            {
                return _creditCardBrandImage;
            }
            set
            {
                this.SetProperty(ref _creditCardBrandImage, value);
            }
        }

        /// <summary> CreditCardNumber </summary>
        public string CreditCardNumber
        {
            get
            {
                return _creditCardNumber;
            }
            set
            {
                this.SetProperty(ref _creditCardNumber, value);
            }
        }

        /// <summary> RegisterCreditCardButtonIsVisible </summary>
        public bool RegisterCreditCardButtonIsVisible
        {
            get
            {
                return _registerCreditCardButtonIsVisible;
            }
            set
            {
                this.SetProperty(ref _registerCreditCardButtonIsVisible, value);
            }
        }

        /// <summary> Guidance4Text </summary>
        public string Guidance4Text
        {
            get
            {
                return _guidance4Text;
            }
            set
            {
                this.SetProperty(ref _guidance4Text, value);
            }
        }

        /// <summary> Guidance4IsVisible </summary>
        public bool Guidance4IsVisible
        {
            get
            {
                return _guidance4IsVisible;
            }
            set
            {
                this.SetProperty(ref _guidance4IsVisible, value);
            }
        }

        /// <summary> CreditCardExpireDate </summary>
        public string CreditCardExpireDate
        {
            get
            {
                return _creditCardExpireDate;
            }
            set
            {
                this.SetProperty(ref _creditCardExpireDate, value);
            }
        }

        /// <summary> Guidance5Text </summary>
        public string Guidance5Text
        {
            get
            {
                return _guidance5Text;
            }
            set
            {
                this.SetProperty(ref _guidance5Text, value);
            }
        }

        /// <summary> Guidance5IsVisible </summary>
        public bool Guidance5IsVisible
        {
            get
            {
                return _guidance5IsVisible;
            }
            set
            {
                this.SetProperty(ref _guidance5IsVisible, value);
            }
        }

        /// <summary> Guidance6Text </summary>
        public string Guidance6Text
        {
            get
            {
                return _guidance6Text;
            }
            set
            {
                this.SetProperty(ref _guidance6Text, value);
            }
        }

        /// <summary> Guidance6IsVisible </summary>
        public bool Guidance6IsVisible
        {
            get
            {
                return _guidance6IsVisible;
            }
            set
            {
                this.SetProperty(ref _guidance6IsVisible, value);
            }
        }

        /// <summary> ViewsListCode </summary>
        public ViewsListCode ViewsListCode
        {
            get
            {
                return _viewsListCode;
            }
            set
            {
                this.SetProperty(ref _viewsListCode, value);
            }
        }

        /// <summary> CreditCardExpireDataType </summary>
        public AvailableCreditCardCode CreditCardExpireDataType
        {
            // CreditCardExpireDataType is backed by _creditCardExpireDateType and holds an
            // AvailableCreditCardCode, not the date text, which lives in CreditCardExpireDate.
            get
            {
                return _creditCardExpireDateType;
            }
            set
            {
                this.SetProperty(ref _creditCardExpireDateType, value);
            }
        }

        /// <summary> SfLimitValue SF格納残高上限額</summary>
        public int? SfLimitValue
        {
            // Stored as given; nothing in this class compares it with Balance or ChargeAmount.
            get
            {
                return _sfLimitValue;
            }
            set
            {
                this.SetProperty(ref _sfLimitValue, value);
            }
        }

        /// <summary> UnitAmount </summary>
        public int? UnitAmount
        {
            get
            {
                return _unitAmount;
            }
            set
            {
                this.SetProperty(ref _unitAmount, value);
            }
        }

        /// <summary> MinAmount </summary>
        public int? MinAmount
        {
            get
            {
                return _minAmount;
            }
            set
            {
                this.SetProperty(ref _minAmount, value);
            }
        }

        /// <summary> MaxAmount </summary>
        public int? MaxAmount
        {
            get
            {
                return _maxAmount;
            }
            set
            {
                this.SetProperty(ref _maxAmount, value);
            }
        }

        /// <summary> TemporaryChargeAmount </summary>
        public string TemporaryChargeAmount
        {
            // A second string amount besides ChargeAmount, also starting null;
            // RechargeStoredFareAsync reads only ChargeAmount, so a value held only here is never
            // sent.
            get
            {
                return _temporaryChargeAmount;
            }
            set
            {
                this.SetProperty(ref _temporaryChargeAmount, value);
            }
        }
    }

    /// <summary>
    /// [LANDENIA][チャージ実行][Cscl040100]チャージ実行画面のサービスクラス
    /// </summary>
    public class Cscl040100Service : BaseModelService
    {
        /// <summary>
        /// カードリスト取得
        /// </summary>
        /// <returns>処理結果</returns>
        public async Task GetCardListAsync()
        {
            // userInfo and its SelectedIcCardInfo.CardInfo are dereferenced below without null
            // checks, so a selected card must already be in the user session.
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            var result = await BusinessManager.GetSelectedCardListAsync();

            // Matches on MitCardIdentifier only; Find returns the first card whose identifier
            // equals the selected one, or null when the fresh list does not contain it.
            var card = result.CardList.Find(x => x.MitCardIdentifier == userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier);

            // When no match is found the session keeps its previous CardInfo unchanged.
            if (card != null)
            {
                // Replaces the whole CardInfo object in the session, so later reads through
                // userInfo see the freshly fetched card.
                userInfo.SelectedIcCardInfo.CardInfo = card;
            }
        }

        /// <summary>
        /// ウエブ現金チャージ
        /// </summary>
        /// <param name="entity">モデルエンティティ</param>
        /// <returns>処理結果</returns>
        public async Task RechargeStoredFareAsync(Cscl040100Entity entity)
        {
            // Only the amount comes from the entity; the card identifier and the settlement mode
            // and token come from the user and business sessions, so both must be filled in before
            // this runs.
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            var settlementInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().SettlementInfo;

            // The request object is built before the SDK call starts. The amount has its commas
            // removed and is parsed with int.Parse, so "10,000" gives 10000. A null ChargeAmount,
            // text int.Parse cannot read such as "1.000", or a value above int.MaxValue throws
            // here, and no request is sent.
            await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.RechargeStoredFareAsync, new RechargeStoredFareParameters
            {
                CardList = new()
                {
                    MitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier,
                    SfInfo = new() { ChargedAmount = int.Parse(entity.ChargeAmount.Replace(@",", "")) },
                    SettlementInfo = new() { Mode = settlementInfo.SettlementMode, Token = settlementInfo.SettlementToken }
                }
            });
        }
    }
}
