/*
 * Holds the state of one screen as bindable properties: point and balance counts, a balance upper
 * limit, a business message and date time, guidance strings, and several visibility and enable
 * flags. Each setter goes through the inherited SetProperty and stores only its own field. No
 * count, limit check or warning flag is computed here, so the code filling the entity must keep
 * them consistent.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl04
{
    /// <summary>
    /// CSCL0403(ポイントメニュー)のEntity
    /// </summary>
    public class Cscl040300Entity : BindableBase
    {
        /// <summary>
        /// BusinessMessageText and BusinessMessageIsVisible are stored apart. Setting the text does
        /// not show it, and hiding it does not clear it.
        /// </summary>
        private string _businessMessageText;
        /// <summary>
        /// BusinessDateTime and TimeUpdateText are plain strings; they are not parsed and their
        /// format is not checked.
        /// </summary>
        private string _businessDateTime;
        private string _timeUpdateText;
        /// <summary>
        /// WesterPointsText, ChargeablePointsText and BalanceAfterChargingText hold int values, so
        /// they start at 0, and no formatting is done here.
        /// </summary>
        private int _westerPointsText;
        private int _chargeablePointsText;
        /// <summary>
        /// BalanceAfterChargingText is stored, not computed. Changing WesterPointsText or
        /// ChargeablePointsText leaves it unchanged until a caller sets it again.
        /// </summary>
        private int _balanceAfterChargingText;
        /// <summary>
        /// NumberOfUnreceivedPoints starts at 0 and is not tied to UnreceivedPointWarningIsVisible;
        /// a count above 0 does not turn the warning on by itself.
        /// </summary>
        private int _numberOfUnreceivedPoints;
        /// <summary>
        /// SFBalanceUpperLimit is only stored. No comparison against BalanceAfterChargingText runs
        /// here, so the caller must set ChargeUpperLimitWarningIsVisible.
        /// </summary>
        private int _sFBalanceUpperLimit;
        private bool _businessMessageIsVisible;
        /// <summary>
        /// The five guidance strings start null. Only two visibility flags exist,
        /// ChargeablePointsGuidanceIsVisible and AfterChargingGuidanceIsVisible, and this class
        /// links neither to any particular string.
        /// </summary>
        private string _guidance1Text;
        private string _guidance2Text;
        private string _guidance3Text;
        private string _guidance7Text;
        private string _guidance8Text;
        private bool _chargeablePointsGuidanceIsVisible;
        private bool _afterChargingGuidanceIsVisible;
        /// <summary>
        /// BtnPointChargeIsEnable starts false, so the charge button is reported as not enabled
        /// until a caller sets it. It is not derived from the counts or the warnings.
        /// </summary>
        private bool _btnPointChargeIsEnable;
        /// <summary>
        /// Both warning flags start false and are independent of each other; both can be true at
        /// once.
        /// </summary>
        private bool _chargeUpperLimitWarningIsVisible;
        private bool _unreceivedPointWarningIsVisible;

        /// <summary>
        /// BusinessMessageText
        /// </summary>
        public string BusinessMessageText
        {
            get => _businessMessageText;
            set => SetProperty(ref _businessMessageText, value);
        }

        /// <summary>
        /// BusinessDateTime
        /// </summary>
        public string BusinessDateTime
        {
            get => _businessDateTime;
            set => SetProperty(ref _businessDateTime, value);
        }

        /// <summary>
        /// TimeUpdateText
        /// </summary>
        public string TimeUpdateText
        {
            get => _timeUpdateText;
            set => SetProperty(ref _timeUpdateText, value);
        }

        /// <summary>
        /// WesterPointsText
        /// </summary>
        public int WesterPointsText
        {
            get => _westerPointsText;
            // Any int is accepted, including a negative one; nothing checks the range before
            // SetProperty.
            set => SetProperty(ref _westerPointsText, value);
        }

        /// <summary>
        /// ChargeablePointsText
        /// </summary>
        public int ChargeablePointsText
        {
            get => _chargeablePointsText;
            set => SetProperty(ref _chargeablePointsText, value);
        }

        /// <summary>
        /// BalanceAfterChargingText
        /// </summary>
        public int BalanceAfterChargingText
        {
            get => _balanceAfterChargingText;
            set => SetProperty(ref _balanceAfterChargingText, value);
        }

        /// <summary>
        /// NumberOfUnreceivedPoints
        /// </summary>
        public int NumberOfUnreceivedPoints
        {
            get => _numberOfUnreceivedPoints;
            set => SetProperty(ref _numberOfUnreceivedPoints, value);
        }

        /// <summary>
        /// SFBalanceUpperLimit
        /// </summary>
        public int SFBalanceUpperLimit
        {
            get => _sFBalanceUpperLimit;
            // The entity holds a limit of 0 before it is filled, so a 0 here cannot be told apart
            // from an unset limit.
            set => SetProperty(ref _sFBalanceUpperLimit, value);
        }

        /// <summary>
        /// BusinessMessageIsVisible
        /// </summary>
        public bool BusinessMessageIsVisible
        {
            get => _businessMessageIsVisible;
            set => SetProperty(ref _businessMessageIsVisible, value);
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
        /// Guidance3Text
        /// </summary>
        public string Guidance3Text
        {
            get => _guidance3Text;
            set => SetProperty(ref _guidance3Text, value);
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
        /// Guidance8Text
        /// </summary>
        public string Guidance8Text
        {
            get => _guidance8Text;
            set => SetProperty(ref _guidance8Text, value);
        }

        /// <summary>
        /// ChargeablePointsGuidanceIsVisible
        /// </summary>
        public bool ChargeablePointsGuidanceIsVisible
        {
            get => _chargeablePointsGuidanceIsVisible;
            set => SetProperty(ref _chargeablePointsGuidanceIsVisible, value);
        }

        /// <summary>
        /// AfterChargingGuidanceIsVisible
        /// </summary>
        public bool AfterChargingGuidanceIsVisible
        {
            get => _afterChargingGuidanceIsVisible;
            set => SetProperty(ref _afterChargingGuidanceIsVisible, value);
        }

        /// <summary>
        /// BtnPointChargeIsEnable
        /// </summary>
        public bool BtnPointChargeIsEnable
        {
            get => _btnPointChargeIsEnable;
            set => SetProperty(ref _btnPointChargeIsEnable, value);
        }

        /// <summary>
        /// ChargeUpperLimitWarningIsVisible
        /// </summary>
        public bool ChargeUpperLimitWarningIsVisible
        {
            get => _chargeUpperLimitWarningIsVisible;
            set => SetProperty(ref _chargeUpperLimitWarningIsVisible, value);
        }

        /// <summary>
        /// UnreceivedPointWarningIsVisible
        /// </summary>
        public bool UnreceivedPointWarningIsVisible
        {
            get => _unreceivedPointWarningIsVisible;
            set => SetProperty(ref _unreceivedPointWarningIsVisible, value);
        }
    }
}
