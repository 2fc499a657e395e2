using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// The Result of the GetCommuterPassFare method of Service of MIT System.
    /// </summary>
    public sealed class GetCommuterPassFareResult
    {
        /// <summary>
        /// C Area of CTS target card list.
        /// </summary>
        public List<CardListItem> CardList { get; set; }
        /// <summary>
        /// Proper acceptance determination information.
        /// </summary>
        public UserConfirmationInfoResponse UserConfirmationInfo { get; set; }

        /// <summary>
        /// This method determines whether the specified <see cref="GetCommuterPassFareResult"/> value equals the current <see cref="GetCommuterPassFareResult"/> instance.
        /// </summary>
        /// <param name="obj">The <see cref="GetCommuterPassFareResult"/> value to compare with this instance.</param>
        /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // Sealed type: only another GetCommuterPassFareResult can equal this one, and `as`
            // turns null and other types into null.
            var other = obj as GetCommuterPassFareResult;
            // && binds tighter than ||, so each list test means "both null, or both non-null and
            // equal in sequence". A null list never equals an empty one, and SequenceEqual checks
            // order, so cards [A, B] and [B, A] differ. Items are compared with
            // CardListItem.Equals, and the default comparer treats two null UserConfirmationInfo
            // values as equal.
            return (other != null
                && (this.CardList == null && other.CardList == null || this.CardList != null && other.CardList != null && System.Linq.Enumerable.SequenceEqual(this.CardList, other.CardList))
                && System.Collections.Generic.EqualityComparer <UserConfirmationInfoResponse> .Default.Equals(this.UserConfirmationInfo, other.UserConfirmationInfo));
        }

        /// <summary>
        /// The member of Result CardList.
        /// </summary>
        public sealed class CardListItem
        {
            /// <summary>
            /// The target card's C Area identifier.
            /// </summary>
            public string MitCardIdentifier { get; set; }
            /// <summary>
            /// Commuter or Student commuter pass information.
            /// </summary>
            public CommuterPassInfoResponse CommuterPassInfo { get; set; }
            /// <summary>
            /// Fare information.
            /// </summary>
            public FareInfoResponse FareInfo { get; set; }

            /// <summary>
            /// This method determines whether the specified <see cref="CardListItem"/> value equals the current <see cref="CardListItem"/> instance.
            /// </summary>
            /// <param name="obj">The <see cref="CardListItem"/> value to compare with this instance.</param>
            /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
            public override bool Equals(object obj)
            {
                // A null argument or one of another type gives false.
                var other = obj as CardListItem;
                // Identifiers compare ordinally with ==, so case and spacing count and null
                // differs from an empty string. The nested objects use their own Equals overrides,
                // and both-null counts as equal.
                return (other != null
                    && this.MitCardIdentifier == other.MitCardIdentifier
                    && System.Collections.Generic.EqualityComparer <CommuterPassInfoResponse> .Default.Equals(this.CommuterPassInfo, other.CommuterPassInfo)
                    && System.Collections.Generic.EqualityComparer <FareInfoResponse> .Default.Equals(this.FareInfo, other.FareInfo));
            }

            /// <summary>
            /// The member of Result CommuterPassInfo.
            /// </summary>
            public sealed class CommuterPassInfoResponse
            {
                /// <summary>response of Commuter Pass conditions</summary>
                public ConditionResponse Condition { get; set; }

                /// <summary>
                /// This method determines whether the specified <see cref="CommuterPassInfoResponse"/> value equals the current <see cref="CommuterPassInfoResponse"/> instance.
                /// </summary>
                /// <param name="obj">The <see cref="CommuterPassInfoResponse"/> value to compare with this instance.</param>
                /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                public override bool Equals(object obj)
                {
                    var other = obj as CommuterPassInfoResponse;
                    // Equality of this wrapper rests only on Condition. Two instances whose
                    // Condition is null on both sides are equal.
                    return (other != null
                        && System.Collections.Generic.EqualityComparer <ConditionResponse> .Default.Equals(this.Condition, other.Condition));
                }

                /// <summary>
                /// The member of Result Condition.
                /// </summary>
                public sealed class ConditionResponse
                {
                    /// <summary>Select date operation flag</summary>
                    public bool SelectDateOperationFlg { get; set; }
                    /// <summary>Reservation school pass unapproved flag</summary>
                    public bool ReservationSchoolPassUnApprovedFlag { get; set; }
                    /// <summary>Reservation non purchase flag</summary>
                    public bool ReservationNonPurchaseFlag { get; set; }

                    /// <summary>
                    /// This method determines whether the specified <see cref="ConditionResponse"/> value equals the current <see cref="ConditionResponse"/> instance.
                    /// </summary>
                    /// <param name="obj">The <see cref="ConditionResponse"/> value to compare with this instance.</param>
                    /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                    public override bool Equals(object obj)
                    {
                        var other = obj as ConditionResponse;
                        // All three flags must match. A bool has no null state, so a newly created
                        // instance equals any other whose flags are all false.
                        return (other != null
                            && this.SelectDateOperationFlg == other.SelectDateOperationFlg
                            && this.ReservationSchoolPassUnApprovedFlag == other.ReservationSchoolPassUnApprovedFlag
                            && this.ReservationNonPurchaseFlag == other.ReservationNonPurchaseFlag);
                    }
                }
            }

            /// <summary>
            /// The member of Result FareInfo.
            /// </summary>
            public sealed class FareInfoResponse
            {
                /// <summary>the ticket face that will be issued if purchase is conducted</summary>
                public TicketFaceResponse TicketFace { get; set; }
                /// <summary>start date for using</summary>
                public string[] StartDateForUsing { get; set; }
                /// <summary>list of fair</summary>
                public List<FareListItem> FareList { get; set; }
                /// <summary>list of graduation date</summary>
                public List<GraduationDateListItem> GraduationDateList { get; set; }

                /// <summary>
                /// This method determines whether the specified <see cref="FareInfoResponse"/> value equals the current <see cref="FareInfoResponse"/> instance.
                /// </summary>
                /// <param name="obj">The <see cref="FareInfoResponse"/> value to compare with this instance.</param>
                /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                public override bool Equals(object obj)
                {
                    // A null argument or one of another type gives false.
                    var other = obj as FareInfoResponse;
                    // The array and the two lists follow one rule: null matches only null, and
                    // otherwise count, order and each element must match. Array strings compare
                    // ordinally, and list items use their own Equals. FareLists with fares 100
                    // then 200 and 200 then 100 are unequal.
                    return (other != null
                        && System.Collections.Generic.EqualityComparer <TicketFaceResponse> .Default.Equals(this.TicketFace, other.TicketFace)
                        && (this.StartDateForUsing == null && other.StartDateForUsing == null || this.StartDateForUsing != null && other.StartDateForUsing != null && System.Linq.Enumerable.SequenceEqual(this.StartDateForUsing, other.StartDateForUsing))
                        && (this.FareList == null && other.FareList == null || this.FareList != null && other.FareList != null && System.Linq.Enumerable.SequenceEqual(this.FareList, other.FareList))
                        && (this.GraduationDateList == null && other.GraduationDateList == null || this.GraduationDateList != null && other.GraduationDateList != null && System.Linq.Enumerable.SequenceEqual(this.GraduationDateList, other.GraduationDateList)));
                }

                /// <summary>
                /// The member of Result TicketFace.
                /// </summary>
                public sealed class TicketFaceResponse
                {
                    /// <summary>Starting point station name 1</summary>
                    public string DepartureStationName1 { get; set; }
                    /// <summary>Destination station name 1</summary>
                    public string ArrivalStationName1 { get; set; }
                    /// <summary>Starting point station name 2</summary>
                    public string DepartureStationName2 { get; set; }
                    /// <summary>Destination station name 2</summary>
                    public string ArrivalStationName2 { get; set; }
                    /// <summary>Pass type</summary>
                    public int PassType { get; set; }
                    /// <summary>Expiry date</summary>
                    public string ValidDate { get; set; }
                    /// <summary>Adjustment day count</summary>
                    public int AdjustmentDayCount { get; set; }
                    /// <summary>Represent route string</summary>
                    public string RoutedStationSummaryDisplay { get; set; }
                    /// <summary>Route display info 1</summary>
                    public string RouteDisplayInformation1 { get; set; }
                    /// <summary>Route display info 2</summary>
                    public string RouteDisplayInformation2 { get; set; }
                    /// <summary>Full text data for company-specific unique FA value of ticket face SECTION 2 contents</summary>
                    public string CompanyUniqueInfoTicketFace { get; set; }

                    /// <summary>
                    /// This method determines whether the specified <see cref="TicketFaceResponse"/> value equals the current <see cref="TicketFaceResponse"/> instance.
                    /// </summary>
                    /// <param name="obj">The <see cref="TicketFaceResponse"/> value to compare with this instance.</param>
                    /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                    public override bool Equals(object obj)
                    {
                        var other = obj as TicketFaceResponse;
                        // Every field takes part. PassType is compared as a raw int, so values
                        // outside PassTypes still compare normally. ValidDate is text, so the same
                        // day written in two formats compares unequal.
                        return (other != null
                            && this.DepartureStationName1 == other.DepartureStationName1
                            && this.ArrivalStationName1 == other.ArrivalStationName1
                            && this.DepartureStationName2 == other.DepartureStationName2
                            && this.ArrivalStationName2 == other.ArrivalStationName2
                            && this.PassType == other.PassType
                            && this.ValidDate == other.ValidDate
                            && this.AdjustmentDayCount == other.AdjustmentDayCount
                            && this.RoutedStationSummaryDisplay == other.RoutedStationSummaryDisplay
                            && this.RouteDisplayInformation1 == other.RouteDisplayInformation1
                            && this.RouteDisplayInformation2 == other.RouteDisplayInformation2
                            && this.CompanyUniqueInfoTicketFace == other.CompanyUniqueInfoTicketFace);
                    }

                    /// <summary>
                    /// Pass type
                    /// </summary>
                    public static class PassTypes
                    {
                        /// <summary>Commuter railway pass</summary>
                        public static readonly int COMMUTER_RAILWAY_PASS = 10;
                        /// <summary>Student railway pass</summary>
                        public static readonly int STUDENT_RAILWAY_PASS = 13;
                        /// <summary>2-Zone commuter railway pass</summary>
                        public static readonly int TWO_ZONE_COMMUTER_RAILWAY_PASS = 20;
                        /// <summary>2-Zone sutudent railway pass</summary>
                        public static readonly int TWO_ZONE_STUDENT_RAILWAY_PASS = 23;
                        /// <summary>Commuter student railway pass</summary>
                        public static readonly int STUDENT_COMMUTER_RAILWAY_PASS = 24;
                    }
                }

                /// <summary>
                /// The member of Result FareList.
                /// </summary>
                public sealed class FareListItem
                {
                    /// <summary>Validity period</summary>
                    public int TermOfValidity { get; set; }
                    /// <summary>Fee</summary>
                    public int Fare { get; set; }
                    /// <summary>Student commuter certification expiration date confirmation</summary>
                    public string SchoolPassCertificateConfirmDate { get; set; }
                    /// <summary>Company-specific FA value (SECTION 2)</summary>
                    public string CompanyUniqueInfoPurchase { get; set; }

                    /// <summary>
                    /// This method determines whether the specified <see cref="FareListItem"/> value equals the current <see cref="FareListItem"/> instance.
                    /// </summary>
                    /// <param name="obj">The <see cref="FareListItem"/> value to compare with this instance.</param>
                    /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                    public override bool Equals(object obj)
                    {
                        var other = obj as FareListItem;
                        // Two items with the same Fare but a different TermOfValidity are
                        // distinct. In a FareList, SequenceEqual keeps them apart by position.
                        return (other != null
                            && this.TermOfValidity == other.TermOfValidity
                            && this.Fare == other.Fare
                            && this.SchoolPassCertificateConfirmDate == other.SchoolPassCertificateConfirmDate
                            && this.CompanyUniqueInfoPurchase == other.CompanyUniqueInfoPurchase);
                    }
                }

                /// <summary>
                /// The member of Result GraduationDateList.
                /// </summary>
                public sealed class GraduationDateListItem
                {
                    /// <summary>Graduation date</summary>
                    public string GraduationDate { get; set; }

                    /// <summary>
                    /// This method determines whether the specified <see cref="GraduationDateListItem"/> value equals the current <see cref="GraduationDateListItem"/> instance.
                    /// </summary>
                    /// <param name="obj">The <see cref="GraduationDateListItem"/> value to compare with this instance.</param>
                    /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                    public override bool Equals(object obj)
                    {
                        var other = obj as GraduationDateListItem;
                        // The graduation date is compared as text with no date parsing, so a
                        // different format or trailing spaces make items unequal.
                        return (other != null
                            && this.GraduationDate == other.GraduationDate);
                    }
                }
            }
        }

        /// <summary>
        /// The member of Result UserConfirmationInfo.
        /// </summary>
        public sealed class UserConfirmationInfoResponse
        {
            /// <summary>Result code</summary>
            public string ResultCode { get; set; }
            /// <summary>Result detail code</summary>
            public string ResultDetailCode { get; set; }

            /// <summary>
            /// This method determines whether the specified <see cref="UserConfirmationInfoResponse"/> value equals the current <see cref="UserConfirmationInfoResponse"/> instance.
            /// </summary>
            /// <param name="obj">The <see cref="UserConfirmationInfoResponse"/> value to compare with this instance.</param>
            /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
            public override bool Equals(object obj)
            {
                var other = obj as UserConfirmationInfoResponse;
                // Both codes must match exactly, and a null code equals only a null code.
                return (other != null
                    && this.ResultCode == other.ResultCode
                    && this.ResultDetailCode == other.ResultDetailCode);
            }
        }
    }
}
