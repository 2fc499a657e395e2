/*
 * Holds the bindable state of the screen for choosing how to change credit card information. It
 * keeps two lists, registered credit cards (CreditCardInfo) and new-card entries (NewCreditCard),
 * with the selected item of each and two list selection flags. It also keeps list heights, the
 * card type, number and expiry shown, an expiry classification, and many visibility flags for
 * texts, guide links and labels, split by Android and iOS. Every member is a private field exposed
 * through a property whose setter goes through SetProperty from BindableBase, and
 * Cscl020700Service.RegisterCreditCardInfoAsync reads CreditCardInfoIns from this entity.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;
using LANDENIA.Models.Cscl01;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0207(クレジットカード情報変更方法選択)のEntity
    /// </summary>
    public class Cscl020700Entity : BindableBase
    {
        /// <summary>
        /// These hold the chosen item of each list. Both start null, and a null CreditCardInfoIns
        /// makes Cscl020700Service use index 0.
        /// </summary>
        private NewCreditCard _newCreditCardIns;
        private CreditCardInfo _creditCardInfoIns;
        /// <summary>
        /// List1Sel and List2Sel are separate flags; nothing here keeps them mutually exclusive.
        /// </summary>
        private bool _list1Sel;
        /// <summary>
        /// The lists start null, so views bound to CreditCardList or NewCreditCardList show nothing
        /// until a collection is assigned.
        /// </summary>
        private ObservableCollection<CreditCardInfo> _creditCardList;
        private bool _list2Sel;
        private bool _nextVisble;
        private string _cardType;
        private string _cardNo;
        private string _expirationDate;
        /// <summary>
        /// This field is typed as AvailableCreditCardCode from Cscl01, so this entity depends on
        /// that namespace for the expiry classification.
        /// </summary>
        private AvailableCreditCardCode _creditCardExpireDateType;
        private bool _cardRemainFlgC;
        /// <summary>
        /// The two list heights are plain ints starting at 0. No minimum or unit is enforced here.
        /// </summary>
        private int _heightListViewCard;
        private bool _cardRemainFlg;
        private ObservableCollection<NewCreditCard> _newCreditCardList;
        private int _heightListViewCard2;
        /// <summary>
        /// TerminalOs is kept as a string beside separate Android and iOS visibility flags. Nothing
        /// here derives the flags from it.
        /// </summary>
        private string _terminalOs;
        private bool _cardNoVisble;
        private bool _expirationDateVisble;
        private bool _text3Visble;
        private string _text3;
        private bool _overTimeTextVisble;
        private string _text1;
        private bool _text1Visble;
        private bool _cardListIsEnabled;
        /// <summary>
        /// Each guide link and new-registration label has one flag per OS. The class does not force
        /// exactly one flag of a pair to be true.
        /// </summary>
        private bool _creditcardGuideLinkForAndroidVisbale;
        private bool _creditcardGuideLinkForIosVisbale;
        private bool _registerNewAndroidLabelVisbale;
        private bool _registerNewIosLabelVisbale;
        private bool _linePainter2;

        /// <summary>
        /// NewCreditCardIns
        /// </summary>
        public NewCreditCard NewCreditCardIns
        {
            get => _newCreditCardIns;
            set => SetProperty(ref _newCreditCardIns, value);
        }

        /// <summary>
        /// CreditCardInfoIns
        /// </summary>
        public CreditCardInfo CreditCardInfoIns
        {
            // RegisterCreditCardInfoAsync takes CreditCardInfoIns.Index as the position in the
            // stored OtherCreditCardList; for example, Index 2 selects the third entry. An index
            // past the end yields no entry and sends a card user number of 0.
            get => _creditCardInfoIns;
            set => SetProperty(ref _creditCardInfoIns, value);
        }

        /// <summary>
        /// List1Sel
        /// </summary>
        public bool List1Sel
        {
            get => _list1Sel;
            set => SetProperty(ref _list1Sel, value);
        }

        /// <summary>
        /// CreditCardList
        /// </summary>
        public ObservableCollection<CreditCardInfo> CreditCardList
        {
            get => _creditCardList;
            // Assigning a new collection notifies through SetProperty. Adding or removing items in
            // the existing ObservableCollection raises its own CollectionChanged instead, without
            // this setter running.
            set => SetProperty(ref _creditCardList, value);
        }

        /// <summary>
        /// List2Sel
        /// </summary>
        public bool List2Sel
        {
            get => _list2Sel;
            set => SetProperty(ref _list2Sel, value);
        }

        /// <summary>
        /// NextVisble
        /// </summary>
        public bool NextVisble
        {
            get => _nextVisble;
            set => SetProperty(ref _nextVisble, value);
        }

        /// <summary>
        /// CardType
        /// </summary>
        public string CardType
        {
            get => _cardType;
            set => SetProperty(ref _cardType, value);
        }

        /// <summary>
        /// CardNo
        /// </summary>
        public string CardNo
        {
            // CardNo and ExpirationDate are strings held as given. No formatting or masking
            // happens in this class.
            get => _cardNo;
            set => SetProperty(ref _cardNo, value);
        }

        /// <summary>
        /// ExpirationDate
        /// </summary>
        public string ExpirationDate
        {
            get => _expirationDate;
            set => SetProperty(ref _expirationDate, value);
        }

        /// <summary>
        /// CreditCardExpireDateType
        /// </summary>
        public AvailableCreditCardCode CreditCardExpireDateType
        {
            get => _creditCardExpireDateType;
            set => SetProperty(ref _creditCardExpireDateType, value);
        }

        /// <summary>
        /// CardRemainFlgC
        /// </summary>
        public bool CardRemainFlgC
        {
            get => _cardRemainFlgC;
            set => SetProperty(ref _cardRemainFlgC, value);
        }

        /// <summary>
        /// HeightListViewCard
        /// </summary>
        public int HeightListViewCard
        {
            get => _heightListViewCard;
            set => SetProperty(ref _heightListViewCard, value);
        }

        /// <summary>
        /// CardRemainFlg
        /// </summary>
        public bool CardRemainFlg
        {
            get => _cardRemainFlg;
            set => SetProperty(ref _cardRemainFlg, value);
        }

        /// <summary>
        /// NewCreditCardList
        /// </summary>
        public ObservableCollection<NewCreditCard> NewCreditCardList
        {
            get => _newCreditCardList;
            set => SetProperty(ref _newCreditCardList, value);
        }

        /// <summary>
        /// HeightListViewCard2
        /// </summary>
        public int HeightListViewCard2
        {
            get => _heightListViewCard2;
            set => SetProperty(ref _heightListViewCard2, value);
        }

        /// <summary>
        /// TerminalOs
        /// </summary>
        public string TerminalOs
        {
            get => _terminalOs;
            set => SetProperty(ref _terminalOs, value);
        }

        /// <summary>
        /// CardNoVisble
        /// </summary>
        public bool CardNoVisble
        {
            get => _cardNoVisble;
            set => SetProperty(ref _cardNoVisble, value);
        }

        /// <summary>
        /// ExpirationDateVisble
        /// </summary>
        public bool ExpirationDateVisble
        {
            get => _expirationDateVisble;
            set => SetProperty(ref _expirationDateVisble, value);
        }

        /// <summary>
        /// Text3Visble
        /// </summary>
        public bool Text3Visble
        {
            get => _text3Visble;
            set => SetProperty(ref _text3Visble, value);
        }

        /// <summary>
        /// Text3
        /// </summary>
        public string Text3
        {
            get => _text3;
            set => SetProperty(ref _text3, value);
        }

        /// <summary>
        /// OverTimeTextVisble
        /// </summary>
        public bool OverTimeTextVisble
        {
            // OverTimeTextVisble has no matching text property here, unlike Text1 and Text3.
            get => _overTimeTextVisble;
            set => SetProperty(ref _overTimeTextVisble, value);
        }

        /// <summary>
        /// Text1
        /// </summary>
        public string Text1
        {
            get => _text1;
            set => SetProperty(ref _text1, value);
        }

        /// <summary>
        /// Text1Visble
        /// </summary>
        public bool Text1Visble
        {
            get => _text1Visble;
            set => SetProperty(ref _text1Visble, value);
        }

        /// <summary>
        /// CardListIsEnabled
        /// </summary>
        public bool CardListIsEnabled
        {
            // CardListIsEnabled is separate from the list contents and selection, so a list can
            // hold items while disabled.
            get => _cardListIsEnabled;
            set => SetProperty(ref _cardListIsEnabled, value);
        }

        /// <summary>
        /// CreditcardGuideLinkForAndroidVisbale
        /// </summary>
        public bool CreditcardGuideLinkForAndroidVisbale
        {
            get => _creditcardGuideLinkForAndroidVisbale;
            set => SetProperty(ref _creditcardGuideLinkForAndroidVisbale, value);
        }

        /// <summary>
        /// CreditcardGuideLinkForIosVisbale
        /// </summary>
        public bool CreditcardGuideLinkForIosVisbale
        {
            get => _creditcardGuideLinkForIosVisbale;
            set => SetProperty(ref _creditcardGuideLinkForIosVisbale, value);
        }

        /// <summary>
        /// RegisterNewAndroidLabelVisbale
        /// </summary>
        public bool RegisterNewAndroidLabelVisbale
        {
            get => _registerNewAndroidLabelVisbale;
            set => SetProperty(ref _registerNewAndroidLabelVisbale, value);
        }

        /// <summary>
        /// RegisterNewIosLabelVisbale
        /// </summary>
        public bool RegisterNewIosLabelVisbale
        {
            get => _registerNewIosLabelVisbale;
            set => SetProperty(ref _registerNewIosLabelVisbale, value);
        }

        /// <summary>
        /// LinePainter2
        /// </summary>
        public bool LinePainter2
        {
            get => _linePainter2;
            set => SetProperty(ref _linePainter2, value);
        }
    }
}
