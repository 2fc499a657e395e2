/*
 * Holds the bindable state for a screen with three parallel groups of selectable items, plus a
 * credit-card list, new-card and no-card choices, a card name, a name error message and numbered
 * guide texts, each paired with a visibility flag. The class holds data only. Items are shown
 * through RegisterType, NewCreditCard, NoCreditCard and CreditCardInfo, and each of these carries
 * an IsSelected flag. The selections stored on the entity, such as IssuanceItemSelected or
 * ListCardInfoSelItem, are separate fields, and nothing here keeps them in step with the items'
 * own IsSelected. Only the two name-error properties carry the ResetTarget attribute.
 */
using LANDENIA.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl01
{
    public class Cscl010300Entity : BindableBase
    {
        /// <summary>
        /// Unlike in Cscl010200Entity, the string fields here have no initializer, so bound text
        /// reads null until it is assigned. Collections and selected items also start null.
        /// </summary>
        private bool _cardHaveLabelVisble;
        private string _nameErrMessage;
        private bool _nameErrMessageVisble;
        private bool _isAndroid;
        private string _guideText5;
        private bool _guideText5Visble;
        private string _guideText12;
        private bool _guideText12Visble;
        private string _guideText13;
        private bool _guideText13Visble;
        private string _guideText14;
        private bool _guideText14Visbale;
        private string _guideText15;
        private bool _guideText15Visble;
        private string _guideText16;
        private bool _guideText16Visble;
        private string _guideText20;
        private bool _guideText20Visble;
        private string _guideText21;
        private bool _guideText21Visble;
        private string _guideText22;
        private bool _guideText22Visble;
        private string _guideText23;
        private bool _guideText23Visble;
        private string _guideText24;
        private bool _guideText24Visble;
        private string _guideText25;
        private bool _guideText25Visble;
        /// <summary>
        /// This is the only numeric field with an initial value: it starts at 79, while
        /// heightListViewCard starts at 0. The two fields back the separate properties
        /// ListViewHeight and HeightListViewCard.
        /// </summary>
        private int listViewHeight = 79;
        private bool _creditCardLinkForAndroidVisbale;
        private bool _creditCardLinkForIosVisbale;
        private bool _nextButtonIsEnabled;

        /// <summary>
        /// Each of the three list fields has its own LinePainter flag. All three flags start true,
        /// as do the LinePainter fields on RegisterType and CreditCardInfo.
        /// </summary>
        private List<CreditCardInfo> _listreditCardInfo1;
        private bool _linePainter = true;

        private List<CreditCardInfo> _listreditCardInfo2;

        private bool _linePainter2 = true;

        private List<CreditCardInfo> _listreditCardInfo3;

        private bool _linePainter3 = true;

        private bool _listCardInfo1Sel;
        private bool _listCardInfo2Sel;
        private bool _listCardInfo3Sel;
        private string _cardNameText;
        private bool _cardNameTextVisble;
        private int heightListViewCard;
        private string _cardNameLabel;
        private bool _cardNameLabelVisble;
        /// <summary>
        /// These selections are typed as object, so any item can be stored and readers must cast
        /// them back to the item type they expect.
        /// </summary>
        private object _listCardInfoSelItem;
        private object _listCreditCardInfoSelItem;
        private bool _registerNewAndroidLabelVisbale;
        private bool _registerNewIosLabelVisbale;
        /// <summary>
        /// This backing field is public. Assigning it directly changes CardRemainFlg without going
        /// through that property's SetProperty call.
        /// </summary>
        public bool _cardRemainFlg;

        /// <summary>
        /// Each RegisterTypes collection is paired with its own IssuanceItemSelected field. Groups
        /// 1, 2 and 3 are independent of each other.
        /// </summary>
        private ObservableCollection<RegisterType> _registerTypes;
        private RegisterType _issuanceItemSelected;

        private ObservableCollection<RegisterType> _registerTypes2;
        private RegisterType _issuanceItemSelected2;

        private ObservableCollection<RegisterType> _registerTypes3;
        private RegisterType _issuanceItemSelected3;

        private NewCreditCard _NewCreditCardIns;
        private ObservableCollection<NewCreditCard> _NewCreditCardList;
        private ObservableCollection<NoCreditCard> _NoCreditCardList;
        private NoCreditCard _NoCreditCardIns;


        private ObservableCollection<CreditCardInfo> _CreditCardList;
        private CreditCardInfo _CreditCardInfoIns;

        /// <summary>チャージ種別</summary>
        public DataModel.DataClass.BusinessKbn BusinessKbn { get; set; }

        /// <summary>OS</summary>
        public string OS { get; set; }

        /// <summary>ICOCA名入力フラグ</summary>
        public bool LANDENIANameInputFlag { get; set; }
        /// <summary>
        /// BusinessKbn, OS and LANDENIANameInputFlag above are plain auto-properties and do not
        /// call SetProperty. CardRemainFlg and every property below do.
        /// </summary>
        public bool CardRemainFlg { get => _cardRemainFlg; set => SetProperty(ref _cardRemainFlg, value); }
        /// <summary>
        /// Assigning a new collection goes through SetProperty. Adding or removing items changes
        /// the existing ObservableCollection in place, which raises its own CollectionChanged
        /// instead.
        /// </summary>
        public ObservableCollection<RegisterType> RegisterTypes { get => _registerTypes; set => SetProperty(ref _registerTypes, value); }
        public RegisterType IssuanceItemSelected { get => _issuanceItemSelected; set => SetProperty(ref _issuanceItemSelected, value); }
        public ObservableCollection<RegisterType> RegisterTypes2 { get => _registerTypes2; set => SetProperty(ref _registerTypes2, value); }
        public RegisterType IssuanceItemSelected2 { get => _issuanceItemSelected2; set => SetProperty(ref _issuanceItemSelected2, value); }
        public ObservableCollection<RegisterType> RegisterTypes3 { get => _registerTypes3; set => SetProperty(ref _registerTypes3, value); }
        public RegisterType IssuanceItemSelected3 { get => _issuanceItemSelected3; set => SetProperty(ref _issuanceItemSelected3, value); }
        public NewCreditCard NewCreditCardIns { get => _NewCreditCardIns; set => SetProperty(ref _NewCreditCardIns, value); }
        public ObservableCollection<NewCreditCard> NewCreditCardList { get => _NewCreditCardList; set => SetProperty(ref _NewCreditCardList, value); }
        public ObservableCollection<NoCreditCard> NoCreditCardList { get => _NoCreditCardList; set => SetProperty(ref _NoCreditCardList, value); }
        public NoCreditCard NoCreditCardIns { get => _NoCreditCardIns; set => SetProperty(ref _NoCreditCardIns, value); }
        public bool CardHaveLabelVisble { get => _cardHaveLabelVisble; set => SetProperty(ref _cardHaveLabelVisble, value); }
        /// <summary>
        /// This property and NameErrMessageVisble are the only members marked ResetTarget. Add the
        /// attribute to any new property that must be handled the same way.
        /// </summary>
        [ResetTarget]
        public string NameErrMessage { get => _nameErrMessage; set => SetProperty(ref _nameErrMessage, value); }
        [ResetTarget]
        public bool NameErrMessageVisble { get => _nameErrMessageVisble; set => SetProperty(ref _nameErrMessageVisble, value); }
        /// <summary>
        /// IsAndroid, OS and the separate Android and iOS visibility flags are all set
        /// independently. No code in this class derives one from another.
        /// </summary>
        public bool IsAndroid { get => _isAndroid; set => SetProperty(ref _isAndroid, value); }
        /// <summary>
        /// Each guide text is paired with its own visibility flag. Setting the text does not change
        /// the flag, so a caller must set both.
        /// </summary>
        public string GuideText5 { get => _guideText5; set => SetProperty(ref _guideText5, value); }
        public bool GuideText5Visble { get => _guideText5Visble; set => SetProperty(ref _guideText5Visble, value); }
        public string GuideText12 { get => _guideText12; set => SetProperty(ref _guideText12, value); }
        public bool GuideText12Visble { get => _guideText12Visble; set => SetProperty(ref _guideText12Visble, value); }
        public string GuideText13 { get => _guideText13; set => SetProperty(ref _guideText13, value); }
        public bool GuideText13Visble { get => _guideText13Visble; set => SetProperty(ref _guideText13Visble, value); }
        public string GuideText14 { get => _guideText14; set => SetProperty(ref _guideText14, value); }
        /// <summary>
        /// Bindings must use this exact name. Its spelling differs from the neighbouring Visble
        /// flags and matches the other Visbale properties.
        /// </summary>
        public bool GuideText14Visbale { get => _guideText14Visbale; set => SetProperty(ref _guideText14Visbale, value); }
        public string GuideText15 { get => _guideText15; set => SetProperty(ref _guideText15, value); }
        public bool GuideText15Visble { get => _guideText15Visble; set => SetProperty(ref _guideText15Visble, value); }
        public string GuideText16 { get => _guideText16; set => SetProperty(ref _guideText16, value); }
        public bool GuideText16Visble { get => _guideText16Visble; set => SetProperty(ref _guideText16Visble, value); }
        public string GuideText20 { get => _guideText20; set => SetProperty(ref _guideText20, value); }
        public bool GuideText20Visble { get => _guideText20Visble; set => SetProperty(ref _guideText20Visble, value); }
        public string GuideText21 { get => _guideText21; set => SetProperty(ref _guideText21, value); }
        public bool GuideText21Visble { get => _guideText21Visble; set => SetProperty(ref _guideText21Visble, value); }
        public string GuideText22 { get => _guideText22; set => SetProperty(ref _guideText22, value); }
        public bool GuideText22Visble { get => _guideText22Visble; set => SetProperty(ref _guideText22Visble, value); }
        public string GuideText23 { get => _guideText23; set => SetProperty(ref _guideText23, value); }
        public bool GuideText23Visble { get => _guideText23Visble; set => SetProperty(ref _guideText23Visble, value); }
        public string GuideText24 { get => _guideText24; set => SetProperty(ref _guideText24, value); }
        public bool GuideText24Visble { get => _guideText24Visble; set => SetProperty(ref _guideText24Visble, value); }
        public string GuideText25 { get => _guideText25; set => SetProperty(ref _guideText25, value); }
        public bool GuideText25Visble { get => _guideText25Visble; set => SetProperty(ref _guideText25Visble, value); }

        public bool CreditCardLinkForAndroidVisbale { get => _creditCardLinkForAndroidVisbale; set => SetProperty(ref _creditCardLinkForAndroidVisbale, value); }
        public bool CreditCardLinkForIosVisbale { get => _creditCardLinkForIosVisbale; set => SetProperty(ref _creditCardLinkForIosVisbale, value); }
        public bool NextButtonIsEnabled { get => _nextButtonIsEnabled; set => SetProperty(ref _nextButtonIsEnabled, value); }
        /// <summary>
        /// These three lists are List&lt;T&gt;, not ObservableCollection. Adding to an existing
        /// list raises no notification, and only assigning a whole new list goes through
        /// SetProperty.
        /// </summary>
        public List<CreditCardInfo> ListreditCardInfo1 { get => _listreditCardInfo1; set => SetProperty(ref _listreditCardInfo1, value); }
        public List<CreditCardInfo> ListreditCardInfo2 { get => _listreditCardInfo2; set => SetProperty(ref _listreditCardInfo2, value); }
        public List<CreditCardInfo> ListreditCardInfo3 { get => _listreditCardInfo3; set => SetProperty(ref _listreditCardInfo3, value); }
        /// <summary>
        /// There is one bool per list, matching ListreditCardInfo1 to 3 by number.
        /// </summary>
        public bool ListCardInfo1Sel { get => _listCardInfo1Sel; set => SetProperty(ref _listCardInfo1Sel, value); }
        public bool ListCardInfo2Sel { get => _listCardInfo2Sel; set => SetProperty(ref _listCardInfo2Sel, value); }
        public bool ListCardInfo3Sel { get => _listCardInfo3Sel; set => SetProperty(ref _listCardInfo3Sel, value); }
        public string CardNameText { get => _cardNameText; set => SetProperty(ref _cardNameText, value); }
        public bool CardNameTextVisble { get => _cardNameTextVisble; set => SetProperty(ref _cardNameTextVisble, value); }
        public int HeightListViewCard { get => heightListViewCard; set => SetProperty(ref heightListViewCard, value); }
        public int ListViewHeight { get => listViewHeight; set => SetProperty(ref listViewHeight, value); }
        public string CardNameLabel { get => _cardNameLabel; set => SetProperty(ref _cardNameLabel, value); }
        public bool CardNameLabelVisble { get => _cardNameLabelVisble; set => SetProperty(ref _cardNameLabelVisble, value); }
        public object ListCardInfoSelItem { get => _listCardInfoSelItem; set => SetProperty(ref _listCardInfoSelItem, value); }
        public object ListCreditCardInfoSelItem { get => _listCreditCardInfoSelItem; set => SetProperty(ref _listCreditCardInfoSelItem, value); }
        /// <summary>
        /// Unlike the three ListreditCardInfo lists, this list is an ObservableCollection, so
        /// changes to its items in place raise CollectionChanged.
        /// </summary>
        public ObservableCollection<CreditCardInfo> CreditCardList { get => _CreditCardList; set => SetProperty(ref _CreditCardList, value); }
        public CreditCardInfo CreditCardInfoIns { get => _CreditCardInfoIns; set => SetProperty(ref _CreditCardInfoIns, value); }
        public bool RegisterNewAndroidLabelVisbale { get => _registerNewAndroidLabelVisbale; set => SetProperty(ref _registerNewAndroidLabelVisbale, value); }
        public bool RegisterNewIosLabelVisbale { get => _registerNewIosLabelVisbale; set => SetProperty(ref _registerNewIosLabelVisbale, value); }
        /// <summary>
        /// LinePainter, LinePainter2 and LinePainter3 start true through their field initializers.
        /// </summary>
        public bool LinePainter { get => _linePainter; set => SetProperty(ref _linePainter, value); }
        public bool LinePainter2 { get => _linePainter2; set => SetProperty(ref _linePainter2, value); }
        public bool LinePainter3 { get => _linePainter3; set => SetProperty(ref _linePainter3, value); }
    }

    /// <summary>
    /// An item in the RegisterTypes collections has a title, its own selection flag and a
    /// LinePainter flag that starts true.
    /// </summary>
    public class RegisterType : BindableBase
    {
        private string _title;
        private bool _isSelected;
        private bool _linePainter = true;

        public string Title { get => _title; set => SetProperty(ref _title, value); }
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }
        public bool LinePainter { get => _linePainter; set => SetProperty(ref _linePainter, value); }
    }

    /// <summary>
    /// NewCreditCard and NoCreditCard hold only a selection flag, which starts false.
    /// </summary>
    public class NewCreditCard : BindableBase
    {
        private bool _isSelected;
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }

    }

    public class NoCreditCard : BindableBase
    {
        private bool _isSelected;
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }
    }

    /// <summary>
    /// One credit-card row. CardType, CardNumber and CardPeriod are plain strings that start null,
    /// and LinePainter starts true.
    /// </summary>
    public class CreditCardInfo : BindableBase
    {
        private string _CardType;
        private string _CardNumber;
        private string _CardPeriod;
        private bool _isSelected;
        private int _CardUserNumber;
        private bool _linePainter = true;

        public string CardType { get => _CardType; set => SetProperty(ref _CardType, value); }

        public string CardNumber { get => _CardNumber; set => SetProperty(ref _CardNumber, value); }

        public string CardPeriod { get => _CardPeriod; set => SetProperty(ref _CardPeriod, value); }

        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }

        public bool LinePainter { get => _linePainter; set => SetProperty(ref _linePainter, value); }

        /// <summary>
        /// Index is an auto-property. It starts at 0 and does not call SetProperty when it changes.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// This value is an int, so it reads 0 until it is assigned.
        /// </summary>
        public int CardUserNumber { get => _CardUserNumber; set => SetProperty(ref _CardUserNumber, value); }

        /// <summary>
        /// This string is kept separately from CardType and is not linked to it. As an
        /// auto-property, it does not call SetProperty when it changes.
        /// </summary>
        public string CardTypeNotBanding { get; set; }

    }
}
