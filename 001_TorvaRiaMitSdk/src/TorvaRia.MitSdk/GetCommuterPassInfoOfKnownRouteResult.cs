namespace TorvaRia.MitSdk
{
    /// <summary>
    /// The Result of the GetCommuterPassInfoOfKnownRoute method of Service of MIT System.
    /// </summary>
    public sealed class GetCommuterPassInfoOfKnownRouteResult
    {
        /// <summary>
        /// C Area of CTS target card list.
        /// </summary>
        public CardListItem CardList { get; set; }

        /// <summary>
        /// This method determines whether the specified <see cref="GetCommuterPassInfoOfKnownRouteResult"/> value equals the current <see cref="GetCommuterPassInfoOfKnownRouteResult"/> instance.
        /// </summary>
        /// <param name="obj">The <see cref="GetCommuterPassInfoOfKnownRouteResult"/> value to compare with this instance.</param>
        /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // Sealed type: only another GetCommuterPassInfoOfKnownRouteResult can match. A null
            // argument or one of another type becomes null and gives false.
            var other = obj as GetCommuterPassInfoOfKnownRouteResult;
            // Here CardList is a single item, not a list, so the default comparer handles nulls.
            // Two results with no CardList are equal, and one null and one set are not. Otherwise
            // CardListItem.Equals decides.
            return (other != null
                && System.Collections.Generic.EqualityComparer <CardListItem> .Default.Equals(this.CardList, other.CardList));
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
            /// Commuter pass information.
            /// </summary>
            public CommuterPassInfoResponse CommuterPassInfo { get; set; }
            /// <summary>
            /// Refund information.
            /// </summary>
            public RefundInfoResponse RefundInfo { get; set; }
            /// <summary>
            /// Full text data for companies in which the service providers are registered. Only SECTION 1 remains.
            /// </summary>
            public string CompanyUniqueInfoFareResponse { get; set; }

            /// <summary>
            /// This method determines whether the specified <see cref="CardListItem"/> value equals the current <see cref="CardListItem"/> instance.
            /// </summary>
            /// <param name="obj">The <see cref="CardListItem"/> value to compare with this instance.</param>
            /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
            public override bool Equals(object obj)
            {
                // A null argument or one of another type gives false.
                var other = obj as CardListItem;
                // CompanyUniqueInfoFareResponse is compared as one whole string, so any difference
                // anywhere in its text makes the items unequal. CommuterPassInfo and RefundInfo
                // may each be null, and null matches only null.
                return (other != null
                    && this.MitCardIdentifier == other.MitCardIdentifier
                    && System.Collections.Generic.EqualityComparer <CommuterPassInfoResponse> .Default.Equals(this.CommuterPassInfo, other.CommuterPassInfo)
                    && System.Collections.Generic.EqualityComparer <RefundInfoResponse> .Default.Equals(this.RefundInfo, other.RefundInfo)
                    && this.CompanyUniqueInfoFareResponse == other.CompanyUniqueInfoFareResponse);
            }

            /// <summary>
            /// The member of Result CommuterPassInfo.
            /// </summary>
            public sealed class CommuterPassInfoResponse
            {
                /// <summary>the existing ticket face</summary>
                public TicketFaceResponse TicketFace { get; set; }
                /// <summary>the ticket face that will be issued if refund will be conducted</summary>
                public TicketFaceBeforeResponse TicketFaceBefore { get; set; }

                /// <summary>
                /// This method determines whether the specified <see cref="CommuterPassInfoResponse"/> value equals the current <see cref="CommuterPassInfoResponse"/> instance.
                /// </summary>
                /// <param name="obj">The <see cref="CommuterPassInfoResponse"/> value to compare with this instance.</param>
                /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                public override bool Equals(object obj)
                {
                    // A null argument or one of another type gives false.
                    var other = obj as CommuterPassInfoResponse;
                    // TicketFace and TicketFaceBefore are separate types, so each is compared only
                    // with the same property on the other instance. Either may be null on its own,
                    // and the pair is equal only if both properties match.
                    return (other != null
                        && System.Collections.Generic.EqualityComparer <TicketFaceResponse> .Default.Equals(this.TicketFace, other.TicketFace)
                        && System.Collections.Generic.EqualityComparer <TicketFaceBeforeResponse> .Default.Equals(this.TicketFaceBefore, other.TicketFaceBefore));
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
                    /// <summary>Validity period</summary>
                    public int TermOfValidity { get; set; }
                    /// <summary>Start date</summary>
                    public string StartDate { get; set; }
                    /// <summary>End date</summary>
                    public string EndDate { get; set; }
                    /// <summary>Graduation date</summary>
                    public string GraduationDate { get; set; }
                    /// <summary>Expiry date</summary>
                    public string ValidDate { get; set; }
                    /// <summary>Adjustment day count</summary>
                    public int AdjustmentDayCount { get; set; }
                    /// <summary>Fee</summary>
                    public int Fare { get; set; }
                    /// <summary>Purchase date</summary>
                    public string OriginalDate { get; set; }
                    /// <summary>Transfer valid flag</summary>
                    public bool ContinuedPassFlag { get; set; }
                    /// <summary>Family name furigana</summary>
                    public string LastNameKana { get; set; }
                    /// <summary>Given name furigana</summary>
                    public string FirstNameKana { get; set; }
                    /// <summary>Represent route string</summary>
                    public string RoutedStationSummaryDisplay { get; set; }
                    /// <summary>Route display info 1</summary>
                    public string RouteDisplayInformation1 { get; set; }
                    /// <summary>Route display info 2</summary>
                    public string RouteDisplayInformation2 { get; set; }
                    /// <summary>Company-specific FA value (SECTION 2)</summary>
                    public string CompanyUniqueInfoTicketFace { get; set; }

                    /// <summary>
                    /// This method determines whether the specified <see cref="TicketFaceResponse"/> value equals the current <see cref="TicketFaceResponse"/> instance.
                    /// </summary>
                    /// <param name="obj">The <see cref="TicketFaceResponse"/> value to compare with this instance.</param>
                    /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                    public override bool Equals(object obj)
                    {
                        // A null argument or one of another type gives false.
                        var other = obj as TicketFaceResponse;
                        // Equality covers exactly the fields listed here. A property added to the
                        // class is ignored until it is added below. Fare, TermOfValidity, PassType
                        // and AdjustmentDayCount compare as ints and ContinuedPassFlag as a bool.
                        // Names and dates compare as ordinal text, so the same date in two
                        // formats, or kana differing only in case or spacing, compares unequal.
                        return (other != null
                            && this.DepartureStationName1 == other.DepartureStationName1
                            && this.ArrivalStationName1 == other.ArrivalStationName1
                            && this.DepartureStationName2 == other.DepartureStationName2
                            && this.ArrivalStationName2 == other.ArrivalStationName2
                            && this.PassType == other.PassType
                            && this.TermOfValidity == other.TermOfValidity
                            && this.StartDate == other.StartDate
                            && this.EndDate == other.EndDate
                            && this.GraduationDate == other.GraduationDate
                            && this.ValidDate == other.ValidDate
                            && this.AdjustmentDayCount == other.AdjustmentDayCount
                            && this.Fare == other.Fare
                            && this.OriginalDate == other.OriginalDate
                            && this.ContinuedPassFlag == other.ContinuedPassFlag
                            && this.LastNameKana == other.LastNameKana
                            && this.FirstNameKana == other.FirstNameKana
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
                /// The member of Result TicketFaceBefore.
                /// </summary>
                public sealed class TicketFaceBeforeResponse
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
                    /// <summary>Validity period</summary>
                    public int TermOfValidity { get; set; }
                    /// <summary>Start date</summary>
                    public string StartDate { get; set; }
                    /// <summary>End date</summary>
                    public string EndDate { get; set; }
                    /// <summary>Expiry date</summary>
                    public string ValidDate { get; set; }
                    /// <summary>Fee</summary>
                    public int Fare { get; set; }
                    /// <summary>Purchase date</summary>
                    public string OriginalDate { get; set; }
                    /// <summary>Transfer valid flag</summary>
                    public bool ContinuedPassFlag { get; set; }
                    /// <summary>Family name furigana</summary>
                    public string LastNameKana { get; set; }
                    /// <summary>Given name furigana</summary>
                    public string FirstNameKana { get; set; }
                    /// <summary>Represent route string</summary>
                    public string RoutedStationSummaryDisplay { get; set; }
                    /// <summary>Route display info 1</summary>
                    public string RouteDisplayInformation1 { get; set; }
                    /// <summary>Route display info 2</summary>
                    public string RouteDisplayInformation2 { get; set; }
                    /// <summary>Company-specific FA value (SECTION 2)</summary>
                    public string CompanyUniqueInfoTicketFace { get; set; }

                    /// <summary>
                    /// This method determines whether the specified <see cref="TicketFaceBeforeResponse"/> value equals the current <see cref="TicketFaceBeforeResponse"/> instance.
                    /// </summary>
                    /// <param name="obj">The <see cref="TicketFaceBeforeResponse"/> value to compare with this instance.</param>
                    /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                    public override bool Equals(object obj)
                    {
                        // `as` never converts between TicketFaceBeforeResponse and
                        // TicketFaceResponse, so the two types never compare equal even when their
                        // shared fields match.
                        var other = obj as TicketFaceBeforeResponse;
                        // This field set lacks GraduationDate and AdjustmentDayCount, which
                        // TicketFaceResponse has, so those values have no part in this comparison.
                        // The other fields follow the same int, bool and ordinal-text rules as
                        // TicketFaceResponse.
                        return (other != null
                            && this.DepartureStationName1 == other.DepartureStationName1
                            && this.ArrivalStationName1 == other.ArrivalStationName1
                            && this.DepartureStationName2 == other.DepartureStationName2
                            && this.ArrivalStationName2 == other.ArrivalStationName2
                            && this.PassType == other.PassType
                            && this.TermOfValidity == other.TermOfValidity
                            && this.StartDate == other.StartDate
                            && this.EndDate == other.EndDate
                            && this.ValidDate == other.ValidDate
                            && this.Fare == other.Fare
                            && this.OriginalDate == other.OriginalDate
                            && this.ContinuedPassFlag == other.ContinuedPassFlag
                            && this.LastNameKana == other.LastNameKana
                            && this.FirstNameKana == other.FirstNameKana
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
            }

            /// <summary>
            /// The member of Result RefundInfo.
            /// </summary>
            public sealed class RefundInfoResponse
            {
                /// <summary>the pass you want to refund</summary>
                public PassResponse Pass { get; set; }

                /// <summary>
                /// This method determines whether the specified <see cref="RefundInfoResponse"/> value equals the current <see cref="RefundInfoResponse"/> instance.
                /// </summary>
                /// <param name="obj">The <see cref="RefundInfoResponse"/> value to compare with this instance.</param>
                /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                public override bool Equals(object obj)
                {
                    var other = obj as RefundInfoResponse;
                    // Equality rests only on Pass. Two instances with a null Pass are equal, and a
                    // null Pass on one side only makes them unequal.
                    return (other != null
                        && System.Collections.Generic.EqualityComparer <PassResponse> .Default.Equals(this.Pass, other.Pass));
                }

                /// <summary>
                /// The member of RefundInfo Pass.
                /// </summary>
                public sealed class PassResponse
                {
                    /// <summary>Refund information. When there is no destination, the response is null.</summary>
                    public ContentsResponse Contents { get; set; }
                    /// <summary>
                    /// Credit card use information
                    /// No response when you have not registered the credit card and did not fill the refund destination.
                    /// Also, when commuter is electronic money purchase, no response is returned.
                    /// </summary>
                    public CreditCardResponse CreditCard { get; set; }
                    /// <summary>Refund deadline ("yyyyMMdd" format)</summary>
                    public string LastDate { get; set; }
                    /// <summary>The flag to determine whether the transfer of electronic money is possible or not.</summary>
                    public bool TransferAccountFlg { get; set; }
                    /// <summary>The flag to determine whether the refund destination registration covers the five no adults currently registered or not.</summary>
                    public bool TransitionalDisplayFlag { get; set; }
                    /// <summary>Full text data for companies in which the registered commuter passes exist. Only SECTION 1 remains.</summary>
                    public string CompanyUniqueInfoRefund { get; set; }

                    /// <summary>
                    /// This method determines whether the specified <see cref="PassResponse"/> value equals the current <see cref="PassResponse"/> instance.
                    /// </summary>
                    /// <param name="obj">The <see cref="PassResponse"/> value to compare with this instance.</param>
                    /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                    public override bool Equals(object obj)
                    {
                        // A null argument or one of another type gives false.
                        var other = obj as PassResponse;
                        // Contents and CreditCard may each be null, and null matches only null, so
                        // a pass with no refund destination differs from one with an empty
                        // destination object. LastDate is compared as text, so only identical
                        // strings match. The two flags compare as bools.
                        return (other != null
                            && System.Collections.Generic.EqualityComparer <ContentsResponse> .Default.Equals(this.Contents, other.Contents)
                            && System.Collections.Generic.EqualityComparer <CreditCardResponse> .Default.Equals(this.CreditCard, other.CreditCard)
                            && this.LastDate == other.LastDate
                            && this.TransferAccountFlg == other.TransferAccountFlg
                            && this.TransitionalDisplayFlag == other.TransitionalDisplayFlag
                            && this.CompanyUniqueInfoRefund == other.CompanyUniqueInfoRefund);
                    }

                    /// <summary>
                    /// The member of Pass Contents.
                    /// </summary>
                    public sealed class ContentsResponse
                    {
                        /// <summary>Refund type</summary>
                        public string RefundType { get; set; }
                        /// <summary>Refund pass</summary>
                        public int RefundPassFare { get; set; }
                        /// <summary>Fee</summary>
                        public int RefundFee { get; set; }
                        /// <summary>Refund Amount</summary>
                        public int RefundAmount { get; set; }

                        /// <summary>
                        /// This method determines whether the specified <see cref="ContentsResponse"/> value equals the current <see cref="ContentsResponse"/> instance.
                        /// </summary>
                        /// <param name="obj">The <see cref="ContentsResponse"/> value to compare with this instance.</param>
                        /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                        public override bool Equals(object obj)
                        {
                            var other = obj as ContentsResponse;
                            // The four values are compared separately, and nothing here checks how
                            // RefundPassFare, RefundFee and RefundAmount relate. RefundType is
                            // ordinal, so "creditCard" and "CreditCard" differ.
                            return (other != null
                                && this.RefundType == other.RefundType
                                && this.RefundPassFare == other.RefundPassFare
                                && this.RefundFee == other.RefundFee
                                && this.RefundAmount == other.RefundAmount);
                        }

                        /// <summary>
                        /// Refund type
                        /// </summary>
                        public static class RefundTypes
                        {
                            /// <summary>Credit card</summary>
                            public static readonly string CREDIT_CARD = "creditCard";
                            /// <summary>Bank account</summary>
                            public static readonly string BANK_ACCOUNT = "bankAccount";
                        }
                    }

                    /// <summary>
                    /// The member of Pass CreditCard.
                    /// </summary>
                    public sealed class CreditCardResponse
                    {
                        /// <summary>Refund Name</summary>
                        public string RefundName { get; set; }
                        /// <summary>Card type</summary>
                        public string CardType { get; set; }
                        /// <summary>Card number (masked)</summary>
                        public string CardNumber { get; set; }

                        /// <summary>
                        /// This method determines whether the specified <see cref="CreditCardResponse"/> value equals the current <see cref="CreditCardResponse"/> instance.
                        /// </summary>
                        /// <param name="obj">The <see cref="CreditCardResponse"/> value to compare with this instance.</param>
                        /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
                        public override bool Equals(object obj)
                        {
                            var other = obj as CreditCardResponse;
                            // All three strings compare ordinally, so "applePay" and "ApplePay"
                            // differ. CardNumber is compared as stored text, not as a card.
                            return (other != null
                                && this.RefundName == other.RefundName
                                && this.CardType == other.CardType
                                && this.CardNumber == other.CardNumber);
                        }

                        /// <summary>
                        /// Refund name
                        /// </summary>
                        public static class RefundNames
                        {
                            /// <summary>Credit Card</summary>
                            public static readonly string CREDIT_CARD = "creditCard";
                            /// <summary>Apple Pay</summary>
                            public static readonly string APPLE_PAY = "applePay";
                        }
                    }
                }
            }
        }
    }
}
