namespace TorvaRia.MitSdk
{
  using System.Linq;
  using System.Collections.Generic;

  /// <summary>Class ReceivePointValueResult.</summary>
  public sealed class ReceivePointValueResult
  {
    /// <summary>Gets or sets the card list.</summary>
    /// <value>The card list.</value>
    public List<ReceivePointValueResult.CardListItem> CardList { get; set; }

    /// <summary>Check to equal</summary>
    /// <param name="obj">target instance</param>
    /// <returns>Same or not</returns>
    public override bool Equals(object obj)
    {
      var other = obj as ReceivePointValueResult;
      // && binds tighter than ||, so this reads as (both lists null) or (both lists set and equal
      // in sequence). A null list and an empty list are unequal. The order of items matters, so
      // [A, B] differs from [B, A]. Duplicates count, so [A] differs from [A, A].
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

      /// <summary>Gets or sets the pocket information.</summary>
      /// <value>The pocket information.</value>
      public ReceivePointValueResult.CardListItem.PocketInfoResponse PocketInfo { get; set; }

      /// <summary>Gets or sets the point information.</summary>
      /// <value>The point information.</value>
      public ReceivePointValueResult.CardListItem.PointInfoResponse PointInfo { get; set; }

      /// <summary>Gets or sets the complete information.</summary>
      /// <value>The complete information.</value>
      public ReceivePointValueResult.CardListItem.CompleteInfoResponse CompleteInfo { get; set; }
      /// <summary>Check to equal</summary>
      /// <param name="obj">target instance</param>
      /// <returns>Same or not</returns>
      public override bool Equals(object obj)
      {
        var other = obj as ReceivePointValueResult.CardListItem;
        // All three nested responses take part, and each is compared null-aware. One set and one
        // null response makes the items unequal. When both are set, the nested Equals override
        // decides.
        return other != null
          && MitCardIdentifier == other.MitCardIdentifier
          && EqualityComparer<ReceivePointValueResult.CardListItem.PocketInfoResponse>.Default.Equals(PocketInfo, other.PocketInfo)
          && EqualityComparer<ReceivePointValueResult.CardListItem.PointInfoResponse>.Default.Equals(PointInfo, other.PointInfo)
          && EqualityComparer<ReceivePointValueResult.CardListItem.CompleteInfoResponse>.Default.Equals(CompleteInfo, other.CompleteInfo);
      }

      /// <summary>Class PocketInfoResponse.</summary>
      public sealed class PocketInfoResponse
      {
        /// <summary>Gets or sets the pocket identifier.</summary>
        /// <value>The pocket identifier.</value>
        public int PocketID { get; set; }

        /// <summary>Check to equal</summary>
        /// <param name="obj">target instance</param>
        /// <returns>Same or not</returns>
        public override bool Equals(object obj)
        {
          var other = obj as ReceivePointValueResult.CardListItem.PocketInfoResponse;
          // PocketID is an int, so an unset value is 0 and equals an explicit 0.
          return other != null
            && PocketID == other.PocketID;
        }
      }

      /// <summary>Class PointInfoResponse.</summary>
      public sealed class PointInfoResponse
      {
        /// <summary>Gets or sets the point.</summary>
        /// <value>The point.</value>
        public int Point { get; set; }

        /// <summary>Check to equal</summary>
        /// <param name="obj">target instance</param>
        /// <returns>Same or not</returns>
        public override bool Equals(object obj)
        {
          var other = obj as ReceivePointValueResult.CardListItem.PointInfoResponse;
          // Point is an int, so an unset value is 0 and equals an explicit 0.
          return other != null
            && Point == other.Point;
        }
      }

      /// <summary>Class CompleteInfoResponse.</summary>
      public sealed class CompleteInfoResponse
      {
        /// <summary>Gets or sets the pocket identifier.</summary>
        /// <value>The pocket identifier.</value>
        public int PocketID { get; set; }

        /// <summary>Gets or sets the request identifier.</summary>
        /// <value>The request identifier.</value>
        public string RequestID { get; set; }

        /// <summary>Gets or sets the name of the service.</summary>
        /// <value>The name of the service.</value>
        public string ServiceName { get; set; }

        /// <summary>Gets or sets the name of the shop.</summary>
        /// <value>The name of the shop.</value>
        public string ShopName { get; set; }

        /// <summary>Gets or sets the amount.</summary>
        /// <value>The amount.</value>
        public int Amount { get; set; }

        /// <summary>Gets or sets the limit date.</summary>
        /// <value>The limit date.</value>
        public string LimitDate { get; set; }

        /// <summary>Gets or sets the complete date.</summary>
        /// <value>The complete date.</value>
        public string CompleteDate { get; set; }

        /// <summary>Gets or sets the add information.</summary>
        /// <value>The add information.</value>
        public string AddInfo { get; set; }

        /// <summary>Gets or sets a value indicating whether [link button display].</summary>
        /// <value><c>true</c> if [link button display]; otherwise, <c>false</c>.</value>
        public bool IsLinkButtonDisplay { get; set; }

        /// <summary>Gets or sets the return URL.</summary>
        /// <value>The return URL.</value>
        public string ReturnUrl { get; set; }
        /// <summary>Check to equal</summary>
        /// <param name="obj">target instance</param>
        /// <returns>Same or not</returns>
        public override bool Equals(object obj)
        {
          var other = obj as ReceivePointValueResult.CardListItem.CompleteInfoResponse;
          // CompleteInfoResponse has its own PocketID, separate from PocketInfoResponse.PocketID.
          // CardListItem compares each one in its own response, and never compares one against the
          // other. All ten properties must match. Strings, including RequestID, the dates and
          // ReturnUrl, are compared as exact, case-sensitive text, and a null string equals only
          // another null.
          return other != null
            && PocketID == other.PocketID
            && RequestID == other.RequestID
            && ServiceName == other.ServiceName
            && ShopName == other.ShopName
            && Amount == other.Amount
            && LimitDate == other.LimitDate
            && CompleteDate == other.CompleteDate
            && AddInfo == other.AddInfo
            && IsLinkButtonDisplay == other.IsLinkButtonDisplay
            && ReturnUrl == other.ReturnUrl;
        }
      }
    }
  }
}
