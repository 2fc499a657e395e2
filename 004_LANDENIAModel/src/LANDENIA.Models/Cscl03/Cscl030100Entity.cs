/*
 * Holds the display state of the top-level charge screen as bindable properties, with no logic of
 * its own. Each property is backed by a private field, and its setter writes through SetProperty
 * inherited from BindableBase. Most members are flags for whether a button, link, label or
 * guidance line is shown or enabled, and nothing here derives one flag from another, so the code
 * that fills the entity must keep related flags consistent. Every bool starts false and every
 * reference or nullable value starts null until something assigns it. A nested ViewInfoEntity,
 * also bindable, carries the view list code and the business message.
 */
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;
namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// チャージ（最上位画面）
    /// LANDENIA.Models.Cscl.Cscl0301
    /// </summary>
    public class Cscl030100Entity : BindableBase
    {
        #region ViewInfo
        /// <summary>
        /// Starts null, so code must assign a ViewInfoEntity before reading its members. Assigning
        /// a new instance raises change notification for ViewInfo itself, while edits to the nested
        /// object's properties notify on that nested object.
        /// </summary>
        public ViewInfoEntity ViewInfo
        {
            get
            {
                return _viewInfo;
            }
            set
            {
                // All setters in this class write through SetProperty and not straight to the
                // field, so bound views are notified; a direct field write would change the value
                // without notifying them.
                SetProperty(ref _viewInfo, value);
            }
        }
        private ViewInfoEntity _viewInfo;
        #endregion
        #region CardList
        /// <summary>
        /// Holds the card items read from the device as an array of
        /// ReadDeviceICCardIdentifiersResult items. It is separate from the CardList property
        /// further down, which holds CardListResult items in a List. Changing an element in place
        /// does not pass through the setter and raises no notification; assign a new array instead.
        /// </summary>
        public ReadDeviceICCardIdentifiersResult.CardListItem[] DeviceCardList
        {
            get
            {
                return _deviceCardList;
            }
            set
            {
                SetProperty(ref _deviceCardList, value);
            }
        }
        private ReadDeviceICCardIdentifiersResult.CardListItem[] _deviceCardList;
        #endregion
        #region MitCardIdentifier
        /// <summary>
        /// Kept as a plain string; nothing here checks it against the identifiers in DeviceCardList
        /// or CardList.
        /// </summary>
        public string MitCardIdentifier
        {
            get
            {
                return _mitCardIdentifier;
            }
            set
            {
                SetProperty(ref _mitCardIdentifier, value);
            }
        }
        private string _mitCardIdentifier;
        #endregion
        #region HistoryPurchaceVisibleFlag
        /// <summary>
        /// Controls only whether the history purchase button is shown; whether it is enabled is
        /// held separately in HistoryPurchaceEnableFlag, so a button can be visible but disabled.
        /// </summary>
        public bool HistoryPurchaceVisibleFlag
        {
            get
            {
                return _historyPurchaceVisibleFlag;
            }
            set
            {
                SetProperty(ref _historyPurchaceVisibleFlag, value);
            }
        }
        private bool _historyPurchaceVisibleFlag;
        #endregion
        #region CanContinuePurchace
        /// <summary>
        /// Stored apart from ContinuePurchaceVisibleFlag and ContinuePurchaceEnableFlag; setting it
        /// does not change either flag.
        /// </summary>
        public bool CanContinuePurchace
        {
            get
            {
                return _canContinuePurchace;
            }
            set
            {
                SetProperty(ref _canContinuePurchace, value);
            }
        }
        private bool _canContinuePurchace;
        #endregion
        #region ContinuePurchaceVisibleFlag
        /// <summary>
        /// Paired with ContinuePurchaceEnableFlag for the enabled state, and separate from
        /// ContinueButtonVisibleFlag; each must be set on its own.
        /// </summary>
        public bool ContinuePurchaceVisibleFlag
        {
            get
            {
                return _continuePurchaceVisibleFlag;
            }
            set
            {
                SetProperty(ref _continuePurchaceVisibleFlag, value);
            }
        }
        private bool _continuePurchaceVisibleFlag;
        #endregion
        #region SectionChangeVisibleFlag
        /// <summary>
        /// Visibility only; the enabled state of the section change button is held in
        /// SectionChangeEnableFlag.
        /// </summary>
        public bool SectionChangeVisibleFlag
        {
            get
            {
                return _sectionChangeVisibleFlag;
            }
            set
            {
                SetProperty(ref _sectionChangeVisibleFlag, value);
            }
        }
        private bool _sectionChangeVisibleFlag;
        #endregion
        #region RefundVisibleFlag
        /// <summary>
        /// No matching enable flag exists in this class, so the refund button's state here is only
        /// whether it is shown.
        /// </summary>
        public bool RefundVisibleFlag
        {
            get
            {
                return _refundVisibleFlag;
            }
            set
            {
                SetProperty(ref _refundVisibleFlag, value);
            }
        }
        private bool _refundVisibleFlag;
        #endregion
        #region PurchaceVisibleFlag
        /// <summary>
        /// Visibility of the new purchase button; its enabled state is PurchaceEnableFlag, which
        /// also starts false.
        /// </summary>
        public bool PurchaceVisibleFlag
        {
            get
            {
                return _purchaceVisibleFlag;
            }
            set
            {
                SetProperty(ref _purchaceVisibleFlag, value);
            }
        }
        private bool _purchaceVisibleFlag;
        #endregion
        #region DeviceOS
        /// <summary>
        /// デバイスOS
        /// </summary>
        public string DeviceOS
        {
            get 
            { 
                // Stored as free text; the separate Android and iOS help link flags are not set
                // from it here, so whoever assigns this must also set those flags.
                return _deviceOS; 
            }
            set 
            { 
                SetProperty(ref _deviceOS , value);
            }
        }
        private string _deviceOS;
        #endregion
        #region AvailableCreditCardCode
        /// <summary>
        /// 利用できるクレジットカードコード
        /// </summary>
        public AvailableCreditCardCode AvailableCreditCardCode
        {
            get 
            { 
                return _availableCreditCardCode; 
            }
            set
            {
                SetProperty(ref _availableCreditCardCode , value);
            }
        }
        /// <summary>
        /// Null until assigned; the entity only stores the value and does not interpret it.
        /// </summary>
        private AvailableCreditCardCode _availableCreditCardCode;
        #endregion
        #region TicketType
        /// <summary>
        /// 券種
        /// </summary>
        public TicketType? TicketType
        {
            get
            {
                return _ticketType;
            }
            set
            {
                SetProperty(ref _ticketType, value);
            }
        }
        /// <summary>
        /// Nullable so that null can mean no ticket type has been set yet, apart from every real
        /// TicketType value.
        /// </summary>
        private TicketType? _ticketType;
        #endregion
        #region ReservationExistsFlag
        /// <summary>
        /// 予約有りフラグ
        /// </summary>
        public bool ReservationExistsFlag
        {
            get
            {
                return _reservationExistsFlag;
            }
            set
            {
                SetProperty(ref _reservationExistsFlag, value);
            }
        }
        /// <summary>
        /// Defaults to false, so until it is set the screen state reads as having no reservation.
        /// </summary>
        private bool _reservationExistsFlag;
        #endregion
        #region PassType
        /// <summary>
        /// 【チャージ時取得】乗車経路種別
        /// </summary>
        public int? PassType
        {
            get
            {
                return _passType;
            }
            set
            {
                SetProperty(ref _passType, value);
            }
        }
        /// <summary>
        /// Null until a value has been obtained; it is kept as a raw int, and its allowed values
        /// are not defined in this class.
        /// </summary>
        private int? _passType;
        #endregion
        #region CardList
        /// <summary>
        /// 【共通】　カードID
        /// </summary>
        public List<CardListResult.CardListItem> CardList
        {
            get
            {
                return _CardList;
            }
            set
            {
                SetProperty(ref _CardList, value);
            }
        }
        /// <summary>
        /// Adding or removing items on the existing List bypasses the setter and raises no
        /// notification; assign a new list so bound views refresh.
        /// </summary>
        private List<CardListResult.CardListItem> _CardList;
        #endregion
        #region ContinuedPurchaseGuidanceFlag
        /// <summary>
        /// Three states: null when not yet decided, or true or false once a value has been set.
        /// </summary>
        public bool? ContinuedPurchaseGuidanceFlag
        {
            get { return _continuedPurchaseGuidanceFlag; }
            set { SetProperty(ref _continuedPurchaseGuidanceFlag, value); }
        }
        private bool? _continuedPurchaseGuidanceFlag;
        #endregion
        #region Guidance1VisibleFlag
        /// <summary>
        /// Each guidance line is a pair of a visible flag and a text. The two are independent, so
        /// showing a line needs both the flag and the text set.
        /// </summary>
        public bool Guidance1VisibleFlag
        {
            get { return _guidance1VisibleFlag; }
            set { SetProperty(ref _guidance1VisibleFlag, value); }
        }
        private bool _guidance1VisibleFlag;
        #endregion
        #region Guidance1Text
        /// <summary>
        /// Declared nullable; null is the starting value and stands for no text yet.
        /// </summary>
        public string? Guidance1Text
        {
            get { return _guidance1Text; }
            set { SetProperty(ref _guidance1Text, value); }
        }
        private string? _guidance1Text;
        #endregion
        #region Guidance2VisibleFlag
        public bool Guidance2VisibleFlag
        {
            get { return _guidance2VisibleFlag; }
            set { SetProperty(ref _guidance2VisibleFlag, value); }
        }
        private bool _guidance2VisibleFlag;
        #endregion
        #region Guidance2Text
        public string? Guidance2Text
        {
            get { return _guidance2Text; }
            set { SetProperty(ref _guidance2Text, value); }
        }
        private string? _guidance2Text;
        #endregion
        #region Guidance3VisibleFlag
        public bool Guidance3VisibleFlag
        {
            get { return _guidance3VisibleFlag; }
            set { SetProperty(ref _guidance3VisibleFlag, value); }
        }
        private bool _guidance3VisibleFlag;
        #endregion
        #region Guidance3Text
        public string? Guidance3Text
        {
            get { return _guidance3Text; }
            set { SetProperty(ref _guidance3Text, value); }
        }
        private string? _guidance3Text;
        #endregion
        #region Guidance4VisibleFlag
        public bool Guidance4VisibleFlag
        {
            get { return _guidance4VisibleFlag; }
            set { SetProperty(ref _guidance4VisibleFlag, value); }
        }
        private bool _guidance4VisibleFlag;
        #endregion
        #region Guidance4Text
        public string? Guidance4Text
        {
            get { return _guidance4Text; }
            set { SetProperty(ref _guidance4Text, value); }
        }
        private string? _guidance4Text;
        #endregion
        #region Guidance5VisibleFlag
        public bool Guidance5VisibleFlag
        {
            get { return _guidance5VisibleFlag; }
            set { SetProperty(ref _guidance5VisibleFlag, value); }
        }
        private bool _guidance5VisibleFlag;
        #endregion
        #region Guidance5Text
        public string? Guidance5Text
        {
            get { return _guidance5Text; }
            set { SetProperty(ref _guidance5Text, value); }
        }
        private string? _guidance5Text;
        #endregion
        #region Guidance7VisibleFlag
        /// <summary>
        /// Follows the same flag and text pattern as the guidance lines above it.
        /// </summary>
        public bool Guidance7VisibleFlag
        {
            get { return _guidance7VisibleFlag; }
            set { SetProperty(ref _guidance7VisibleFlag, value); }
        }
        private bool _guidance7VisibleFlag;
        #endregion
        #region Guidance7Text
        public string? Guidance7Text
        {
            get { return _guidance7Text; }
            set { SetProperty(ref _guidance7Text, value); }
        }
        private string? _guidance7Text;
        #endregion
        #region Guidance8VisibleFlag
        public bool Guidance8VisibleFlag
        {
            get { return _guidance8VisibleFlag; }
            set { SetProperty(ref _guidance8VisibleFlag, value); }
        }
        private bool _guidance8VisibleFlag;
        #endregion
        #region Guidance8Text
        public string? Guidance8Text
        {
            get { return _guidance8Text; }
            set { SetProperty(ref _guidance8Text, value); }
        }
        private string? _guidance8Text;
        #endregion
        #region Guidance9VisibleFlag
        public bool Guidance9VisibleFlag
        {
            get { return _guidance9VisibleFlag; }
            set { SetProperty(ref _guidance9VisibleFlag, value); }
        }
        private bool _guidance9VisibleFlag;
        #endregion
        #region Guidance9Text
        public string? Guidance9Text
        {
            get { return _guidance9Text; }
            set { SetProperty(ref _guidance9Text, value); }
        }
        private string? _guidance9Text;
        #endregion
        #region Guidance10VisibleFlag
        /// <summary>
        /// Same pairing as the other guidance lines: the visible flag does not set or clear
        /// Guidance10Text.
        /// </summary>
        public bool Guidance10VisibleFlag
        {
            get { return _guidance10VisibleFlag; }
            set { SetProperty(ref _guidance10VisibleFlag, value); }
        }
        private bool _guidance10VisibleFlag;
        #endregion
        #region Guidance10Text
        public string? Guidance10Text
        {
            get { return _guidance10Text; }
            set { SetProperty(ref _guidance10Text, value); }
        }
        private string? _guidance10Text;
        #endregion
        #region Guidance11VisibleFlag
        public bool Guidance11VisibleFlag
        {
            get { return _guidance11VisibleFlag; }
            set { SetProperty(ref _guidance11VisibleFlag, value); }
        }
        private bool _guidance11VisibleFlag;
        #endregion
        #region Guidance11Text
        public string? Guidance11Text
        {
            get { return _guidance11Text; }
            set { SetProperty(ref _guidance11Text, value); }
        }
        private string? _guidance11Text;
        #endregion
        #region CreditCardGuideVisibleFlag
        /// <summary>
        /// Controls the credit card guidance; the registration element has its own flag below, and
        /// neither is set from AvailableCreditCardCode here.
        /// </summary>
        public bool CreditCardGuideVisibleFlag
        {
            get { return _creditCardGuideVisibleFlag; }
            set { SetProperty(ref _creditCardGuideVisibleFlag, value); }
        }
        private bool _creditCardGuideVisibleFlag;
        #endregion
        #region CreditCardRegstVisibleFlag
        /// <summary>
        /// Separate from CreditCardGuideVisibleFlag, so the guidance and the registration element
        /// can be shown or hidden independently.
        /// </summary>
        public bool CreditCardRegstVisibleFlag
        {
            get { return _creditCardRegstVisibleFlag; }
            set { SetProperty(ref _creditCardRegstVisibleFlag, value); }
        }
        private bool _creditCardRegstVisibleFlag;
        #endregion
        #region ContinueButtonVisibleFlag
        /// <summary>
        /// Distinct from ContinuePurchaceVisibleFlag, so the code filling this entity must decide
        /// both flags.
        /// </summary>
        public bool ContinueButtonVisibleFlag
        {
            get { return _continueButtonVisibleFlag; }
            set { SetProperty(ref _continueButtonVisibleFlag, value); }
        }
        private bool _continueButtonVisibleFlag;
        #endregion
        #region PassSelectVisibleFlag
        /// <summary>
        /// 券種選択ボタン表示フラグ
        /// </summary>
        public bool PassSelectVisibleFlag
        {
            // Controls the ticket type select button itself, while PassSelectLowerPartVisibleFlag
            // below controls only its underline.
            get { return _passSelectVisibleFlag; }
            set { SetProperty(ref _passSelectVisibleFlag, value); }
        }
        private bool _passSelectVisibleFlag;
        #endregion
        #region 3.3.1.1.12.5 ボタンの見た目制御
        #region PassSelectLowerPartVisibleFlag
        /// <summary>
        /// 券種選択ボタンの下線表示フラグ
        /// </summary>
        public bool PassSelectLowerPartVisibleFlag
        {
            // Only drawn as part of the ticket type select button's look; showing it while the
            // button is hidden is not prevented here.
            get { return _passSelectLowerPartVisibleFlag; }
            set { SetProperty(ref _passSelectLowerPartVisibleFlag, value); }
        }
        private bool _passSelectLowerPartVisibleFlag;
        #endregion
        #region PurchaceEnableFlag
        /// <summary>
        /// 新規購入ボタン活性フラグ
        /// </summary>
        public bool PurchaceEnableFlag
        {
            // Starts false, so the new purchase button is disabled until code sets this, even if
            // PurchaceVisibleFlag is true.
            get { return _purchaceEnableFlag; }
            set { SetProperty(ref _purchaceEnableFlag, value); }
        }
        private bool _purchaceEnableFlag;
        #endregion
        #region HistoryPurchaceEnableFlag
        /// <summary>
        /// 履歴購入ボタン活性フラグ
        /// </summary>
        public bool HistoryPurchaceEnableFlag
        {
            // Paired with HistoryPurchaceVisibleFlag; both start false.
            get { return _historyPurchaceEnableFlag; }
            set { SetProperty(ref _historyPurchaceEnableFlag, value); }
        }
        private bool _historyPurchaceEnableFlag;
        #endregion
        #region ContinuePurchaceEnableFlag
        /// <summary>
        /// 継続購入ボタン活性フラグ
        /// </summary>
        public bool ContinuePurchaceEnableFlag
        {
            // Separate from CanContinuePurchace; neither is derived from the other here.
            get { return _continuePurchaceEnableFlag; }
            set { SetProperty(ref _continuePurchaceEnableFlag, value); }
        }
        private bool _continuePurchaceEnableFlag;
        #endregion
        #region SectionChangeEnableFlag
        /// <summary>
        /// 区間変更ボタン活性フラグ
        /// </summary>
        public bool SectionChangeEnableFlag
        {
            // The enabled counterpart of SectionChangeVisibleFlag, and separate from
            // ChangeSectionLinkVisibleFlag, which controls the link form.
            get { return _sectionChangeEnableFlag; }
            set { SetProperty(ref _sectionChangeEnableFlag, value); }
        }
        private bool _sectionChangeEnableFlag;
        #endregion
        #region PurchaseLinkVisibleFlag
        /// <summary>
        /// 購入リンク表示フラグ
        /// </summary>
        public bool PurchaseLinkVisibleFlag
        {
            // Controls the purchase link, which is separate from the purchase buttons' visible and
            // enable flags.
            get { return _purchaseLinkVisibleFlag; }
            set { SetProperty(ref _purchaseLinkVisibleFlag, value); }
        }
        private bool _purchaseLinkVisibleFlag;
        #endregion
        #region ChangeSectionLinkVisibleFlag
        /// <summary>
        /// 区間変更リンク表示フラグ
        /// </summary>
        public bool ChangeSectionLinkVisibleFlag
        {
            // Controls the section change link, separate from the section change button flags.
            get { return _changeSectionLinkVisibleFlag; }
            set { SetProperty(ref _changeSectionLinkVisibleFlag, value); }
        }
        private bool _changeSectionLinkVisibleFlag;
        #endregion
        #region PassTypeHelpLinkVisibleFlag
        /// <summary>
        /// 券種選択リンクAndroidヘルプ表示フラグ
        /// </summary>
        public bool PassTypeHelpLinkAndroidVisibleFlag
        {
            // Bindings must use this property name; the region label around it names a different
            // member.
            get { return _passTypeHelpLinkAndroidVisibleFlag; }
            set { SetProperty(ref _passTypeHelpLinkAndroidVisibleFlag, value); }
        }
        private bool _passTypeHelpLinkAndroidVisibleFlag;
        #endregion
        #region PassTypeHelpLinkIosVisibleFlag
        /// <summary>
        /// 券種選択リンクIosヘルプ表示フラグ
        /// </summary>
        public bool PassTypeHelpLinkIosVisibleFlag
        {
            // Set apart from the Android flag; nothing here makes the two flags exclusive, so the
            // code filling the entity decides which one is true from DeviceOS.
            get { return _passTypeHelpLinkIosVisibleFlag; }
            set { SetProperty(ref _passTypeHelpLinkIosVisibleFlag, value); }
        }
        private bool _passTypeHelpLinkIosVisibleFlag;
        #endregion
        #region CardImageVisibleFlag
        /// <summary>
        /// 切符イメージ表示フラグ
        /// </summary>
        public bool CardImageVisibleFlag
        {
            // Starts false, so the ticket image stays hidden until this is set.
            get { return _cardImageVisibleFlag; }
            set { SetProperty(ref _cardImageVisibleFlag, value); }
        }
        private bool _cardImageVisibleFlag;
        #endregion
        #region StudentPassLabelVisibleFlag
        /// <summary>
        /// 通学定期券ラベル表示フラグ
        /// </summary>
        public bool StudentPassLabelVisibleFlag
        {
            // Independent of TicketType and PassType; it is not computed from either here.
            get { return _studentPassLabelVisibleFlag; }
            set { SetProperty(ref _studentPassLabelVisibleFlag, value); }
        }
        private bool _studentPassLabelVisibleFlag;
        #endregion
        #endregion
        #region "3.2.2.9 ビジネス日付の保持"
        /// <summary>
        /// Kept as text, with no parsing or format check here; its format is whatever the assigning
        /// code supplies.
        /// </summary>
        public string BusinessDate
        {
            get { return _businessDate; }
            set { SetProperty(ref _businessDate, value); }
        }
        private string _businessDate;
        #endregion

        #region BeforeExpirationDateFlag
        /// <summary>
        /// Stored as a ready-made flag; this class does not compare any expiration date with
        /// BusinessDate.
        /// </summary>
        public bool BeforeExpirationDateFlag
        {
            get { return _beforeExpirationDateFlag; }
            set { SetProperty(ref _beforeExpirationDateFlag, value); }
        }
        private bool _beforeExpirationDateFlag;
        #endregion
        /// <summary>
        /// 利用情報変数
        /// </summary>
        public class ViewInfoEntity : BindableBase
        {
            #region ViewsListCode
            /// <summary>
            /// The type name is written in full; null means no view list code has been set.
            /// </summary>
            public LANDENIA.Models.DataModel.DataClass.ViewsListCode? ViewsListCode
            {
                get
                {
                    return _viewsListCode;
                }
                set
                {
                    SetProperty(ref _viewsListCode, value);
                }
            }
            private LANDENIA.Models.DataModel.DataClass.ViewsListCode? _viewsListCode;
            #endregion
            #region BusinessMessage
            /// <summary>
            /// The message text and BusinessMessageVisibleFlag are set separately, so showing a
            /// message needs both.
            /// </summary>
            public string BusinessMessage
            {
                get
                {
                    return _businessMessage;
                }
                set
                {
                    SetProperty(ref _businessMessage, value);
                }
            }
            private string _businessMessage;
            #endregion
            #region BusinessMessageVisibleFlag
            /// <summary>
            /// Starts false, so a business message stays hidden until this is set, even if
            /// BusinessMessage already holds text.
            /// </summary>
            public bool BusinessMessageVisibleFlag
            {
                get
                {
                    return _businessMessageVisibleFlag;
                }
                set
                {
                    SetProperty(ref _businessMessageVisibleFlag, value);
                }
            }
            private bool _businessMessageVisibleFlag;
            #endregion
            
        }
    }
}
