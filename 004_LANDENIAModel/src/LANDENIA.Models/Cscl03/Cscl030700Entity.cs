/*
 * Holds the state of one screen as bindable properties: school and address inputs with their error
 * messages, route and station names, validity periods, a fare, a pass type, a ticket image choice,
 * guidance strings, and several visibility and enable flags. Each setter goes through the
 * inherited SetProperty and stores only its own field. Nothing is validated or derived here, so
 * the code that fills the entity must set the flags, error messages and combined texts. The three
 * input strings start empty rather than null.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// CSCL0307(通学定期券申込確認)のEntity
    /// </summary>
    public class Cscl030700Entity : BindableBase
    {
        /// <summary>
        /// StartDateAdjustFlag starts false and is stored alone. Setting it does not change
        /// BussinessDate or any period text.
        /// </summary>
        private bool _startDateAdjustFlag;
        /// <summary>
        /// BussinessDateAndLeadTime is its own string, not built from BussinessDate and
        /// StudentCardSCApproveLeadTime. Changing either of those leaves it as it was, so callers
        /// must update all three together.
        /// </summary>
        private string _bussinessDateAndLeadTime;
        /// <summary>
        /// Only SchoolNameText, SchoolAddressText and UserAddressText start as empty strings, so
        /// Length or Trim on them works even before any assignment. Every other string field here
        /// starts null.
        /// </summary>
        private string _schoolNameText = "";
        private string _schoolAddressText = "";
        private string _userAddressText = "";
        private string _bussinessDate;
        /// <summary>
        /// StudentCardSCApproveLeadTime is nullable, so an unset value (null) stays distinct from a
        /// lead time of 0.
        /// </summary>
        private int? _studentCardSCApproveLeadTime;
        /// <summary>
        /// The station names come in two numbered pairs. SecondSectionIsVisible is not tied to
        /// whether the second pair holds text, so both must be set together.
        /// </summary>
        private string _departureStationName1Text;
        private string _arrivalStationName1Text;
        /// <summary>
        /// RouteText is separate from RouteLabelIsVisible and RouteIsVisible; a route string can be
        /// held while both flags stay false.
        /// </summary>
        private string _routeText;
        private string _departureStationName2Text;
        private string _arrivalStationName2Text;
        /// <summary>
        /// PassType is a plain int that starts at 0 and has no range check. The label flags
        /// CommuterPassLabelIsVisiable and SchoolCommuterPassLabelIsVisiable are not derived from
        /// it.
        /// </summary>
        private int _passType;
        /// <summary>
        /// The validity period texts are numbered 1, 2 and 4. Each is set separately, and none is
        /// computed from another.
        /// </summary>
        private string _validityPeriod1Text;
        private string _validityPeriod2Text;
        private string _validityPeriod4Text;
        /// <summary>
        /// Fare is an int that starts at 0, so this property alone cannot tell a fare that was
        /// never set from a fare of 0.
        /// </summary>
        private int _fare;
        /// <summary>
        /// TicketFaceImageResource holds the default value of TicketImageType until a caller sets
        /// it.
        /// </summary>
        private TicketImageType _ticketFaceImageResource;
        /// <summary>
        /// The two label flags are independent and both start false; nothing stops both being true
        /// at once.
        /// </summary>
        private bool _commuterPassLabelIsVisiable;
        private bool _schoolCommuterPassLabelIsVisiable;
        private bool _routeLabelIsVisible;
        private bool _routeIsVisible;
        private bool _secondSectionIsVisible;
        /// <summary>
        /// Guidance5Text, Guidance6Text, Guidance7Text, Guidance1Text and Guidance2Text start null.
        /// Only Guidance5 has a matching visibility flag here.
        /// </summary>
        private string _guidance5Text;
        /// <summary>
        /// Guidance5IsVisible is not derived from Guidance5Text.
        /// StudentCardSCApproveLeadTimeIsVisible is not derived from whether
        /// StudentCardSCApproveLeadTime is null.
        /// </summary>
        private bool _guidance5IsVisible;
        private bool _studentCardSCApproveLeadTimeIsVisible;
        private string _guidance6Text;
        private string _guidance7Text;
        private string _guidance1Text;
        private string _guidance2Text;
        /// <summary>
        /// ApplyButtonIsEnabled starts false and is not computed from the error flags or the input
        /// texts. An entity that is never updated reports the button as not enabled.
        /// </summary>
        private bool _applyButtonIsEnabled;
        /// <summary>
        /// Each input has an error text and a visibility flag, stored apart. Setting an error text
        /// does not show it, and hiding it does not clear the text.
        /// </summary>
        private string _schoolNameErrorMessageText;
        private bool _schoolNameErrorMessageIsVisible;
        private string _schoolAddressErrorMessageText;
        private bool _schoolAddressErrorMessageIsVisible;
        private string _userAddressErrorMessageText;
        /// <summary>
        /// UserAddressErrorMessageIsVisible, like the other two error flags, starts false, so no
        /// error is reported until a caller sets it.
        /// </summary>
        private bool _userAddressErrorMessageIsVisible;

        /// <summary>
        /// StartDateAdjustFlag
        /// </summary>
        public bool StartDateAdjustFlag
        {
            get => _startDateAdjustFlag;
            set => SetProperty(ref _startDateAdjustFlag, value);
        }

        /// <summary>
        /// BussinessDateAndLeadTime
        /// </summary>
        public string BussinessDateAndLeadTime
        {
            get => _bussinessDateAndLeadTime;
            set => SetProperty(ref _bussinessDateAndLeadTime, value);
        }

        /// <summary>
        /// SchoolNameText
        /// </summary>
        public string SchoolNameText
        {
            get => _schoolNameText;
            // Assigning null here replaces the empty initial value, so the non-null start holds
            // only until a caller stores null.
            set => SetProperty(ref _schoolNameText, value);
        }

        /// <summary>
        /// SchoolAddressText
        /// </summary>
        public string SchoolAddressText
        {
            get => _schoolAddressText;
            set => SetProperty(ref _schoolAddressText, value);
        }

        /// <summary>
        /// UserAddressText
        /// </summary>
        public string UserAddressText
        {
            get => _userAddressText;
            set => SetProperty(ref _userAddressText, value);
        }

        /// <summary>
        /// BussinessDate
        /// </summary>
        public string BussinessDate
        {
            get => _bussinessDate;
            // BussinessDate is held as a string, so no date parsing or validation happens when it
            // is set.
            set => SetProperty(ref _bussinessDate, value);
        }

        /// <summary>
        /// StudentCardSCApproveLeadTime
        /// </summary>
        public int? StudentCardSCApproveLeadTime
        {
            get => _studentCardSCApproveLeadTime;
            // A null assignment is stored as is; no default lead time is substituted.
            set => SetProperty(ref _studentCardSCApproveLeadTime, value);
        }

        /// <summary>
        /// DepartureStationName1Text
        /// </summary>
        public string DepartureStationName1Text
        {
            get => _departureStationName1Text;
            set => SetProperty(ref _departureStationName1Text, value);
        }

        /// <summary>
        /// ArrivalStationName1Text
        /// </summary>
        public string ArrivalStationName1Text
        {
            get => _arrivalStationName1Text;
            set => SetProperty(ref _arrivalStationName1Text, value);
        }

        /// <summary>
        /// RouteText
        /// </summary>
        public string RouteText
        {
            get => _routeText;
            set => SetProperty(ref _routeText, value);
        }

        /// <summary>
        /// DepartureStationName2Text
        /// </summary>
        public string DepartureStationName2Text
        {
            get => _departureStationName2Text;
            set => SetProperty(ref _departureStationName2Text, value);
        }

        /// <summary>
        /// ArrivalStationName2Text
        /// </summary>
        public string ArrivalStationName2Text
        {
            get => _arrivalStationName2Text;
            set => SetProperty(ref _arrivalStationName2Text, value);
        }

        /// <summary>
        /// PassType
        /// </summary>
        public int PassType
        {
            get => _passType;
            set => SetProperty(ref _passType, value);
        }

        /// <summary>
        /// ValidityPeriod1Text
        /// </summary>
        public string ValidityPeriod1Text
        {
            get => _validityPeriod1Text;
            set => SetProperty(ref _validityPeriod1Text, value);
        }

        /// <summary>
        /// ValidityPeriod2Text
        /// </summary>
        public string ValidityPeriod2Text
        {
            get => _validityPeriod2Text;
            set => SetProperty(ref _validityPeriod2Text, value);
        }

        /// <summary>
        /// ValidityPeriod4Text
        /// </summary>
        public string ValidityPeriod4Text
        {
            get => _validityPeriod4Text;
            set => SetProperty(ref _validityPeriod4Text, value);
        }

        /// <summary>
        /// Fare
        /// </summary>
        public int Fare
        {
            get => _fare;
            // Any int is accepted, including a negative one; no check runs before SetProperty.
            set => SetProperty(ref _fare, value);
        }

        /// <summary>
        /// TicketFaceImageResource
        /// </summary>
        public TicketImageType TicketFaceImageResource
        {
            get => _ticketFaceImageResource;
            set => SetProperty(ref _ticketFaceImageResource, value);
        }

        /// <summary>
        /// CommuterPassLabelIsVisiable
        /// </summary>
        public bool CommuterPassLabelIsVisiable
        {
            get => _commuterPassLabelIsVisiable;
            set => SetProperty(ref _commuterPassLabelIsVisiable, value);
        }

        /// <summary>
        /// SchoolCommuterPassLabelIsVisiable
        /// </summary>
        public bool SchoolCommuterPassLabelIsVisiable
        {
            get => _schoolCommuterPassLabelIsVisiable;
            set => SetProperty(ref _schoolCommuterPassLabelIsVisiable, value);
        }

        /// <summary>
        /// RouteLabelIsVisible
        /// </summary>
        public bool RouteLabelIsVisible
        {
            get => _routeLabelIsVisible;
            set => SetProperty(ref _routeLabelIsVisible, value);
        }

        /// <summary>
        /// RouteIsVisible
        /// </summary>
        public bool RouteIsVisible
        {
            get => _routeIsVisible;
            set => SetProperty(ref _routeIsVisible, value);
        }

        /// <summary>
        /// SecondSectionIsVisible
        /// </summary>
        public bool SecondSectionIsVisible
        {
            get => _secondSectionIsVisible;
            // Setting SecondSectionIsVisible to false does not clear DepartureStationName2Text or
            // ArrivalStationName2Text.
            set => SetProperty(ref _secondSectionIsVisible, value);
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
        /// Guidance5IsVisible
        /// </summary>
        public bool Guidance5IsVisible
        {
            get => _guidance5IsVisible;
            set => SetProperty(ref _guidance5IsVisible, value);
        }

        /// <summary>
        /// StudentCardSCApproveLeadTimeIsVisible
        /// </summary>
        public bool StudentCardSCApproveLeadTimeIsVisible
        {
            get => _studentCardSCApproveLeadTimeIsVisible;
            set => SetProperty(ref _studentCardSCApproveLeadTimeIsVisible, value);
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
        /// Guidance7Text
        /// </summary>
        public string Guidance7Text
        {
            get => _guidance7Text;
            set => SetProperty(ref _guidance7Text, value);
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
        /// ApplyButtonIsEnabled
        /// </summary>
        public bool ApplyButtonIsEnabled
        {
            get => _applyButtonIsEnabled;
            set => SetProperty(ref _applyButtonIsEnabled, value);
        }

        /// <summary>
        /// SchoolNameErrorMessageText
        /// </summary>
        public string SchoolNameErrorMessageText
        {
            get => _schoolNameErrorMessageText;
            set => SetProperty(ref _schoolNameErrorMessageText, value);
        }

        /// <summary>
        /// SchoolNameErrorMessageIsVisible
        /// </summary>
        public bool SchoolNameErrorMessageIsVisible
        {
            get => _schoolNameErrorMessageIsVisible;
            set => SetProperty(ref _schoolNameErrorMessageIsVisible, value);
        }

        /// <summary>
        /// SchoolAddressErrorMessageText
        /// </summary>
        public string SchoolAddressErrorMessageText
        {
            get => _schoolAddressErrorMessageText;
            set => SetProperty(ref _schoolAddressErrorMessageText, value);
        }

        /// <summary>
        /// SchoolAddressErrorMessageIsVisible
        /// </summary>
        public bool SchoolAddressErrorMessageIsVisible
        {
            get => _schoolAddressErrorMessageIsVisible;
            set => SetProperty(ref _schoolAddressErrorMessageIsVisible, value);
        }

        /// <summary>
        /// UserAddressErrorMessageText
        /// </summary>
        public string UserAddressErrorMessageText
        {
            get => _userAddressErrorMessageText;
            set => SetProperty(ref _userAddressErrorMessageText, value);
        }

        /// <summary>
        /// UserAddressErrorMessageIsVisible
        /// </summary>
        public bool UserAddressErrorMessageIsVisible
        {
            get => _userAddressErrorMessageIsVisible;
            set => SetProperty(ref _userAddressErrorMessageIsVisible, value);
        }
    }
}
