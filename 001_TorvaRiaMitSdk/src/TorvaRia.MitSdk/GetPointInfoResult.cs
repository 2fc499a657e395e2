namespace TorvaRia.MitSdk
{
  using System.Collections.Generic;

  /// <summary>Class GetPointInfoResult.</summary>
  public sealed class GetPointInfoResult
  {
    /// <summary>Gets or sets the card list.</summary>
    /// <value>The card list.</value>
    public GetPointInfoResult.CardListItem CardList { get; set; }

    /// <summary>Check to equal</summary>
    /// <param name="obj">target instance</param>
    /// <returns>Same or not</returns>
    public override bool Equals(object obj)
    {
      var other = obj as GetPointInfoResult;
      // Here CardList is a single item, not a list, so it goes through EqualityComparer rather
      // than SequenceEqual. Two results with a null CardList are equal, while a null CardList
      // never equals a set one.
      return other != null
        && EqualityComparer<GetPointInfoResult.CardListItem>.Default.Equals(CardList, other.CardList);
    }

    /// <summary>Class CardListItem.</summary>
    public sealed class CardListItem
    {
      /// <summary>Gets or sets the mit card identifier.</summary>
      /// <value>The mit card identifier.</value>
      public string MitCardIdentifier { get; set; }

      /// <summary>Gets or sets the pocket information.</summary>
      /// <value>The pocket information.</value>
      public GetPointInfoResult.CardListItem.PocketInfoResponse PocketInfo { get; set; }

      /// <summary>Gets or sets the sf information.</summary>
      /// <value>The sf information.</value>
      public GetPointInfoResult.CardListItem.SfInfoResponse SfInfo { get; set; }

      /// <summary>Check to equal</summary>
      /// <param name="obj">target instance</param>
      /// <returns>Same or not</returns>
      public override bool Equals(object obj)
      {
        var other = obj as GetPointInfoResult.CardListItem;
        // PocketInfo and SfInfo are each compared null-aware, so an item with only PocketInfo set
        // never equals one with both set.
        return other != null
          && MitCardIdentifier == other.MitCardIdentifier
          && EqualityComparer<GetPointInfoResult.CardListItem.PocketInfoResponse>.Default.Equals(PocketInfo, other.PocketInfo)
          && EqualityComparer<GetPointInfoResult.CardListItem.SfInfoResponse>.Default.Equals(SfInfo, other.SfInfo);
      }

      /// <summary>Class PocketInfoResponse.</summary>
      public sealed class PocketInfoResponse
      {
        /// <summary>Gets or sets the point charge possible amount.</summary>
        /// <value>The point charge possible amount.</value>
        public int PointChargePossibleAmount { get; set; }

        /// <summary>Check to equal</summary>
        /// <param name="obj">target instance</param>
        /// <returns>Same or not</returns>
        public override bool Equals(object obj)
        {
          var other = obj as GetPointInfoResult.CardListItem.PocketInfoResponse;
          // PointChargePossibleAmount is an int, so an unset value is 0 and equals an explicit 0.
          return other != null
            && PointChargePossibleAmount == other.PointChargePossibleAmount;
        }
      }

      /// <summary>Class SfInfoResponse.</summary>
      public sealed class SfInfoResponse
      {
        /// <summary>Gets or sets the charged amount.</summary>
        /// <value>The charged amount.</value>
        public int ChargedAmount { get; set; }

        /// <summary>Check to equal</summary>
        /// <param name="obj">target instance</param>
        /// <returns>Same or not</returns>
        public override bool Equals(object obj)
        {
          var other = obj as GetPointInfoResult.CardListItem.SfInfoResponse;
          // ChargedAmount is an int, so an unset value is 0 and equals an explicit 0.
          return other != null
            && ChargedAmount == other.ChargedAmount;
        }
      }
    }
  }
}
