namespace TorvaRia.MitSdk
{
  using System.Linq;
  using System.Collections.Generic;

  /// <summary>Class GetCommuterPassInfoOfNewRouteResult.</summary>
  public sealed class GetCommuterPassInfoOfNewRouteResult
  {
    /// <summary>Gets or sets the card list.</summary>
    /// <value>The card list.</value>
    public List<GetCommuterPassInfoOfNewRouteResult.CardListItem> CardList { get; set; }

    /// <summary>Check to equal</summary>
    /// <param name="obj">target instance</param>
    /// <returns>Same or not</returns>
    public override bool Equals(object obj)
    {
      var other = obj as GetCommuterPassInfoOfNewRouteResult;
      // && binds tighter than ||, so this reads as (both lists null) or (both lists set and equal
      // in sequence). Two empty lists are equal, while an empty list and a null list are not.
      // Items are compared in order through CardListItem.Equals, and that comparison reaches every
      // nested response below. One differing field at any depth makes the whole result unequal.
      // Lists of different length, such as [A] and [A, A], are also unequal.
      return other != null
        && (CardList == null && other.CardList == null
          || CardList != null && other.CardList != null && CardList.SequenceEqual(other.CardList));
    }

    /// <summary>Class CardListItem.</summary>
    public sealed class CardListItem
    {
      /// <summary>Gets or sets the mit card identifier.</summary>
      /// <value>The mit card identifier.</value>
      public string MitCardIdentifier { get; set; }

      /// <summary>Gets or sets the commuter pass information.</summary>
      /// <value>The commuter pass information.</value>
      public GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse CommuterPassInfo { get; set; }

      /// <summary>Gets or sets the refund information.</summary>
      /// <value>The refund information.</value>
      public GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse RefundInfo { get; set; }

      /// <summary>Gets or sets the company unique information fare response.</summary>
      /// <value>The company unique information fare response.</value>
      public string CompanyUniqueInfoFareResponse { get; set; }

      /// <summary>Check to equal</summary>
      /// <param name="obj">target instance</param>
      /// <returns>Same or not</returns>
      public override bool Equals(object obj)
      {
        // Every nested type here is sealed, so each cast in this file fails for null or any other
        // type, and a failed cast returns false.
        var other = obj as GetCommuterPassInfoOfNewRouteResult.CardListItem;
        // Identifiers are compared with string ==, which is ordinal and case-sensitive, so "abc"
        // and "ABC" differ. For each nested response, EqualityComparer.Default treats two nulls as
        // equal and a null and a set value as unequal. When both are set, it calls that type's
        // Equals override. The shorter name CardListItem.RefundInfoResponse refers to the same
        // nested type as the fully qualified names.
        return other != null
          && MitCardIdentifier == other.MitCardIdentifier
          && EqualityComparer<GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse>.Default.Equals(CommuterPassInfo, other.CommuterPassInfo)
          && EqualityComparer<CardListItem.RefundInfoResponse>.Default.Equals(RefundInfo, other.RefundInfo)
          && CompanyUniqueInfoFareResponse == other.CompanyUniqueInfoFareResponse;
      }

      /// <summary>Class CommuterPassInfoResponse.</summary>
      public sealed class CommuterPassInfoResponse
      {
        /// <summary>Gets or sets the ticket face.</summary>
        /// <value>The ticket face.</value>
        public GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse TicketFace { get; set; }

        /// <summary>Gets or sets the ticket face before.</summary>
        /// <value>The ticket face before.</value>
        public GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse TicketFaceBefore { get; set; }

        /// <summary>Check to equal</summary>
        /// <param name="obj">target instance</param>
        /// <returns>Same or not</returns>
        public override bool Equals(object obj)
        {
          var other = obj as GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse;
          // TicketFace and TicketFaceBefore must both match. Because nulls are handled by the
          // comparer, a response with only TicketFace set never equals one with both set.
          return other != null
            && EqualityComparer<GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse>.Default.Equals(TicketFace, other.TicketFace)
            && EqualityComparer<GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse>.Default.Equals(TicketFaceBefore, other.TicketFaceBefore);
        }

        /// <summary>Class TicketFaceResponse.</summary>
        public sealed class TicketFaceResponse
        {
          /// <summary>Gets or sets the departure station name1.</summary>
          /// <value>The departure station name1.</value>
          public string DepartureStationName1 { get; set; }

          /// <summary>Gets or sets the arrival station name1.</summary>
          /// <value>The arrival station name1.</value>
          public string ArrivalStationName1 { get; set; }

          /// <summary>Gets or sets the departure station name2.</summary>
          /// <value>The departure station name2.</value>
          public string DepartureStationName2 { get; set; }

          /// <summary>Gets or sets the arrival station name2.</summary>
          /// <value>The arrival station name2.</value>
          public string ArrivalStationName2 { get; set; }

          /// <summary>Gets or sets the type of the pass.</summary>
          /// <value>The type of the pass.</value>
          public int PassType { get; set; }

          /// <summary>Gets or sets the term of validity.</summary>
          /// <value>The term of validity.</value>
          public int TermOfValidity { get; set; }

          /// <summary>Gets or sets the start date.</summary>
          /// <value>The start date.</value>
          public string StartDate { get; set; }

          /// <summary>Gets or sets the end date.</summary>
          /// <value>The end date.</value>
          public string EndDate { get; set; }

          /// <summary>Gets or sets the valid date.</summary>
          /// <value>The valid date.</value>
          public string ValidDate { get; set; }

          /// <summary>Gets or sets the fare.</summary>
          /// <value>The fare.</value>
          public int Fare { get; set; }

          /// <summary>Gets or sets the original date.</summary>
          /// <value>The original date.</value>
          public string OriginalDate { get; set; }

          /// <summary>Gets or sets a value indicating whether [continued pass flag].</summary>
          /// <value><c>true</c> if [continued pass flag]; otherwise, <c>false</c>.</value>
          public bool ContinuedPassFlag { get; set; }

          /// <summary>Gets or sets the last name kana.</summary>
          /// <value>The last name kana.</value>
          public string LastNameKana { get; set; }

          /// <summary>Gets or sets the first name kana.</summary>
          /// <value>The first name kana.</value>
          public string FirstNameKana { get; set; }

          /// <summary>Gets or sets the routed station summary display.</summary>
          /// <value>The routed station summary display.</value>
          public string RoutedStationSummaryDisplay { get; set; }

          /// <summary>Gets or sets the route display information1.</summary>
          /// <value>The route display information1.</value>
          public string RouteDisplayInformation1 { get; set; }

          /// <summary>Gets or sets the route display information2.</summary>
          /// <value>The route display information2.</value>
          public string RouteDisplayInformation2 { get; set; }

          /// <summary>Gets or sets the company unique information ticket face.</summary>
          /// <value>The company unique information ticket face.</value>
          public string CompanyUniqueInfoTicketFace { get; set; }

          /// <summary>Check to equal</summary>
          /// <param name="obj">target instance</param>
          /// <returns>Same or not</returns>
          public override bool Equals(object obj)
          {
            // TicketFaceBeforeResponse has the same properties as this class, but the cast
            // requires this exact type. A TicketFaceResponse and a TicketFaceBeforeResponse
            // therefore never compare equal, even when every value is the same.
            var other = obj as GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse;
            // Every property is listed here. A property added to the class but left out of this
            // chain would let two instances that differ only in that property compare equal. Dates
            // are held as strings and compared as text, so the same day written in two formats is
            // unequal. PassType is compared as a raw int, not checked against the PassTypes
            // constants, so any number takes part in the comparison like any other. An unset int
            // is 0 and equals an explicit 0.
            return other != null
              && DepartureStationName1 == other.DepartureStationName1
              && ArrivalStationName1 == other.ArrivalStationName1
              && DepartureStationName2 == other.DepartureStationName2
              && ArrivalStationName2 == other.ArrivalStationName2
              && PassType == other.PassType
              && TermOfValidity == other.TermOfValidity
              && StartDate == other.StartDate
              && EndDate == other.EndDate
              && ValidDate == other.ValidDate
              && Fare == other.Fare
              && OriginalDate == other.OriginalDate
              && ContinuedPassFlag == other.ContinuedPassFlag
              && LastNameKana == other.LastNameKana
              && FirstNameKana == other.FirstNameKana
              && RoutedStationSummaryDisplay == other.RoutedStationSummaryDisplay
              && RouteDisplayInformation1 == other.RouteDisplayInformation1
              && RouteDisplayInformation2 == other.RouteDisplayInformation2
              && CompanyUniqueInfoTicketFace == other.CompanyUniqueInfoTicketFace;
          }

          /// <summary>Class PassTypes.</summary>
          public static class PassTypes
          {
            /// <summary>通勤運賃定期(COMMUTER_RAILWAY_PASS).</summary>
            public static readonly int COMMUTER_RAILWAY_PASS = 10;

            /// <summary>通学運賃定期(STUDENT_RAILWAY_PASS).</summary>
            public static readonly int STUDENT_RAILWAY_PASS = 13;

            /// <summary>2区間通勤運賃定期(TWO_ZONE_COMMUTER_RAILWAY_PASS).</summary>
            public static readonly int TWO_ZONE_COMMUTER_RAILWAY_PASS = 20;

            /// <summary>2区間通学運賃定期(TWO_ZONE_STUDENT_RAILWAY_PASS).</summary>
            public static readonly int TWO_ZONE_STUDENT_RAILWAY_PASS = 23;

            /// <summary>定期連絡乗車券・通勤(STUDENT_COMMUTER_RAILWAY_PASS).</summary>
            public static readonly int STUDENT_COMMUTER_RAILWAY_PASS = 24;
          }
        }

        /// <summary>Class TicketFaceBeforeResponse.</summary>
        public sealed class TicketFaceBeforeResponse
        {
          /// <summary>Gets or sets the departure station name1.</summary>
          /// <value>The departure station name1.</value>
          public string DepartureStationName1 { get; set; }

          /// <summary>Gets or sets the arrival station name1.</summary>
          /// <value>The arrival station name1.</value>
          public string ArrivalStationName1 { get; set; }

          /// <summary>Gets or sets the departure station name2.</summary>
          /// <value>The departure station name2.</value>
          public string DepartureStationName2 { get; set; }

          /// <summary>Gets or sets the arrival station name2.</summary>
          /// <value>The arrival station name2.</value>
          public string ArrivalStationName2 { get; set; }

          /// <summary>Gets or sets the type of the pass.</summary>
          /// <value>The type of the pass.</value>
          public int PassType { get; set; }

          /// <summary>Gets or sets the term of validity.</summary>
          /// <value>The term of validity.</value>
          public int TermOfValidity { get; set; }

          /// <summary>Gets or sets the start date.</summary>
          /// <value>The start date.</value>
          public string StartDate { get; set; }

          /// <summary>Gets or sets the end date.</summary>
          /// <value>The end date.</value>
          public string EndDate { get; set; }

          /// <summary>Gets or sets the valid date.</summary>
          /// <value>The valid date.</value>
          public string ValidDate { get; set; }

          /// <summary>Gets or sets the fare.</summary>
          /// <value>The fare.</value>
          public int Fare { get; set; }

          /// <summary>Gets or sets the original date.</summary>
          /// <value>The original date.</value>
          public string OriginalDate { get; set; }

          /// <summary>Gets or sets a value indicating whether [continued pass flag].</summary>
          /// <value><c>true</c> if [continued pass flag]; otherwise, <c>false</c>.</value>
          public bool ContinuedPassFlag { get; set; }

          /// <summary>Gets or sets the last name kana.</summary>
          /// <value>The last name kana.</value>
          public string LastNameKana { get; set; }

          /// <summary>Gets or sets the first name kana.</summary>
          /// <value>The first name kana.</value>
          public string FirstNameKana { get; set; }

          /// <summary>Gets or sets the routed station summary display.</summary>
          /// <value>The routed station summary display.</value>
          public string RoutedStationSummaryDisplay { get; set; }

          /// <summary>Gets or sets the route display information1.</summary>
          /// <value>The route display information1.</value>
          public string RouteDisplayInformation1 { get; set; }

          /// <summary>Gets or sets the route display information2.</summary>
          /// <value>The route display information2.</value>
          public string RouteDisplayInformation2 { get; set; }

          /// <summary>Gets or sets the company unique information ticket face.</summary>
          /// <value>The company unique information ticket face.</value>
          public string CompanyUniqueInfoTicketFace { get; set; }

          /// <summary>Check to equal</summary>
          /// <param name="obj">target instance</param>
          /// <returns>Same or not</returns>
          public override bool Equals(object obj)
          {
            var other = obj as GetCommuterPassInfoOfNewRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse;
            // This chain mirrors TicketFaceResponse.Equals property for property, and the two must
            // change together. The nested PassTypes class here is a separate type from the one in
            // TicketFaceResponse, though the numbers are the same. Only the int value of PassType
            // is compared, never which constant it came from.
            return other != null
              && DepartureStationName1 == other.DepartureStationName1
              && ArrivalStationName1 == other.ArrivalStationName1
              && DepartureStationName2 == other.DepartureStationName2
              && ArrivalStationName2 == other.ArrivalStationName2
              && PassType == other.PassType
              && TermOfValidity == other.TermOfValidity
              && StartDate == other.StartDate
              && EndDate == other.EndDate
              && ValidDate == other.ValidDate
              && Fare == other.Fare
              && OriginalDate == other.OriginalDate
              && ContinuedPassFlag == other.ContinuedPassFlag
              && LastNameKana == other.LastNameKana
              && FirstNameKana == other.FirstNameKana
              && RoutedStationSummaryDisplay == other.RoutedStationSummaryDisplay
              && RouteDisplayInformation1 == other.RouteDisplayInformation1
              && RouteDisplayInformation2 == other.RouteDisplayInformation2
              && CompanyUniqueInfoTicketFace == other.CompanyUniqueInfoTicketFace;
          }

          /// <summary>Class PassTypes.</summary>
          public static class PassTypes
          {
            /// <summary>通勤運賃定期(COMMUTER_RAILWAY_PASS).</summary>
            public static readonly int COMMUTER_RAILWAY_PASS = 10;

            /// <summary>通学運賃定期(STUDENT_RAILWAY_PASS).</summary>
            public static readonly int STUDENT_RAILWAY_PASS = 13;

            /// <summary>2区間通勤運賃定期(TWO_ZONE_COMMUTER_RAILWAY_PASS).</summary>
            public static readonly int TWO_ZONE_COMMUTER_RAILWAY_PASS = 20;

            /// <summary>2区間通学運賃定期(TWO_ZONE_STUDENT_RAILWAY_PASS).</summary>
            public static readonly int TWO_ZONE_STUDENT_RAILWAY_PASS = 23;

            /// <summary>定期連絡乗車券・通勤(STUDENT_COMMUTER_RAILWAY_PASS).</summary>
            public static readonly int STUDENT_COMMUTER_RAILWAY_PASS = 24;
          }
        }
      }

      /// <summary>Class RefundInfoResponse.</summary>
      public sealed class RefundInfoResponse
      {
        /// <summary>Gets or sets the pass.</summary>
        /// <value>The pass.</value>
        public GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse.PassResponse Pass { get; set; }

        /// <summary>Check to equal</summary>
        /// <param name="obj">target instance</param>
        /// <returns>Same or not</returns>
        public override bool Equals(object obj)
        {
          var other = obj as GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse;
          // A null Pass equals only another null Pass. When both are set, PassResponse.Equals
          // compares everything under it.
          return other != null
            && EqualityComparer<CardListItem.RefundInfoResponse.PassResponse>.Default.Equals(Pass, other.Pass);
        }

        /// <summary>Class PassResponse.</summary>
        public sealed class PassResponse
        {
          /// <summary>Gets or sets the contents.</summary>
          /// <value>The contents.</value>
          public GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse.PassResponse.ContentsResponse Contents { get; set; }

          /// <summary>Gets or sets the credit card.</summary>
          /// <value>The credit card.</value>
          public GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse.PassResponse.CreditCardResponse CreditCard { get; set; }

          /// <summary>Gets or sets the last date.</summary>
          /// <value>The last date.</value>
          public string LastDate { get; set; }

          /// <summary>Gets or sets a value indicating whether [transfer account flg].</summary>
          /// <value><c>true</c> if [transfer account flg]; otherwise, <c>false</c>.</value>
          public bool TransferAccountFlg { get; set; }

          /// <summary>Gets or sets a value indicating whether [transitional display flag].</summary>
          /// <value><c>true</c> if [transitional display flag]; otherwise, <c>false</c>.</value>
          public bool TransitionalDisplayFlag { get; set; }

          /// <summary>Gets or sets the company unique information refund.</summary>
          /// <value>The company unique information refund.</value>
          public string CompanyUniqueInfoRefund { get; set; }

          /// <summary>Check to equal</summary>
          /// <param name="obj">target instance</param>
          /// <returns>Same or not</returns>
          public override bool Equals(object obj)
          {
            var other = obj as GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse.PassResponse;
            // Contents and CreditCard go through the null-aware comparer, so two passes without a
            // credit card block can still be equal. The two flags are plain bools, so an unset
            // flag is false and equals an explicit false. LastDate is compared as text.
            return other != null
              && EqualityComparer<GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse.PassResponse.ContentsResponse>.Default.Equals(Contents, other.Contents)
              && EqualityComparer<CardListItem.RefundInfoResponse.PassResponse.CreditCardResponse>.Default.Equals(CreditCard, other.CreditCard)
              && LastDate == other.LastDate
              && TransferAccountFlg == other.TransferAccountFlg
              && TransitionalDisplayFlag == other.TransitionalDisplayFlag
              && CompanyUniqueInfoRefund == other.CompanyUniqueInfoRefund;
          }

          /// <summary>Class ContentsResponse.</summary>
          public sealed class ContentsResponse
          {
            /// <summary>Gets or sets the type of the refund.</summary>
            /// <value>The type of the refund.</value>
            public string RefundType { get; set; }

            /// <summary>Gets or sets the refund pass fare.</summary>
            /// <value>The refund pass fare.</value>
            public int RefundPassFare { get; set; }

            /// <summary>Gets or sets the refund fee.</summary>
            /// <value>The refund fee.</value>
            public int RefundFee { get; set; }

            /// <summary>Gets or sets the refund amount.</summary>
            /// <value>The refund amount.</value>
            public int RefundAmount { get; set; }

            /// <summary>Check to equal</summary>
            /// <param name="obj">target instance</param>
            /// <returns>Same or not</returns>
            public override bool Equals(object obj)
            {
              var other = obj as GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse.PassResponse.ContentsResponse;
              // RefundType is compared case-sensitively with the exact string received, so
              // "creditCard" matches RefundTypes.CREDIT_CARD but "CreditCard" does not. Each
              // amount is compared on its own. Equality never derives RefundAmount from
              // RefundPassFare and RefundFee, so two instances with the same amount but a
              // different fee split are unequal.
              return other != null
                && RefundType == other.RefundType
                && RefundPassFare == other.RefundPassFare
                && RefundFee == other.RefundFee
                && RefundAmount == other.RefundAmount;
            }

            /// <summary>Class RefundTypes.</summary>
            public static class RefundTypes
            {
              /// <summary>Gets a value indicating what to use for credit card.</summary>
              /// <value>The type of the credit card.</value>
              public static readonly string CREDIT_CARD = "creditCard";

              /// <summary>Gets a value indicating what to use for bank account.</summary>
              /// <value>The type of the bank account.</value>
              public static readonly string BANK_ACCOUNT = "bankAccount";
            }
          }

          /// <summary>Class CreditCardResponse.</summary>
          public sealed class CreditCardResponse
          {
            /// <summary>Gets or sets the name of the refund.</summary>
            /// <value>The name of the refund.</value>
            public string RefundName { get; set; }

            /// <summary>Gets or sets the type of the card.</summary>
            /// <value>The type of the card.</value>
            public string CardType { get; set; }

            /// <summary>Gets or sets the card number.</summary>
            /// <value>The card number.</value>
            public string CardNumber { get; set; }

            /// <summary>Check to equal</summary>
            /// <param name="obj">target instance</param>
            /// <returns>Same or not</returns>
            public override bool Equals(object obj)
            {
              var other = obj as GetCommuterPassInfoOfNewRouteResult.CardListItem.RefundInfoResponse.PassResponse.CreditCardResponse;
              // RefundNames.CREDIT_CARD holds the same text as RefundTypes.CREDIT_CARD, but the
              // two live in different properties, so they never meet in a comparison. CardNumber
              // is compared as the whole string, so any difference in spacing or masking makes two
              // cards unequal.
              return other != null
                && RefundName == other.RefundName
                && CardType == other.CardType
                && CardNumber == other.CardNumber;
            }

            /// <summary>Class RefundNames.</summary>
            public static class RefundNames
            {
              /// <summary>Gets a value indicating what to use for credit card.</summary>
              /// <value>The type of the credit card.</value>
              public static readonly string CREDIT_CARD = "creditCard";

              /// <summary>Gets a value indicating what to use for apple pay.</summary>
              /// <value>The type of the apple pay.</value>
              public static readonly string APPLE_PAY = "applePay";
            }
          }
        }
      }
    }
  }
}
