namespace TorvaRia.MitSdk
{
  using System.Linq;
  using System.Collections.Generic;

  /// <summary>Class GenerateCommuterPassTokenResult.</summary>
  public sealed class GenerateCommuterPassTokenResult
  {
    /// <summary>Gets or sets the card list.</summary>
    /// <value>The card list.</value>
    public List<GenerateCommuterPassTokenResult.CardListItem> CardList { get; set; }

    /// <summary>Check to equal</summary>
    /// <param name="obj">target instance</param>
    /// <returns>Same or not</returns>
    public override bool Equals(object obj)
    {
      // The class is sealed, so the cast gives null only for a null argument or an object of
      // another type. In both cases the method returns false.
      var other = obj as GenerateCommuterPassTokenResult;
      // Two null lists are equal, but a null list and an empty list are not. Otherwise the lists
      // must match item by item in the same order, so [A, B] differs from [B, A].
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

      /// <summary>Gets or sets the token information.</summary>
      /// <value>The token information.</value>
      public GenerateCommuterPassTokenResult.CardListItem.TokenInfoResponse TokenInfo { get; set; }

      /// <summary>Check to equal</summary>
      /// <param name="obj">target instance</param>
      /// <returns>Same or not</returns>
      public override bool Equals(object obj)
      {
        var other = obj as GenerateCommuterPassTokenResult.CardListItem;
        // A null TokenInfo equals only another null TokenInfo. When both are set,
        // TokenInfoResponse.Equals decides.
        return other != null
          && MitCardIdentifier == other.MitCardIdentifier
          && EqualityComparer<GenerateCommuterPassTokenResult.CardListItem.TokenInfoResponse>.Default.Equals(TokenInfo, other.TokenInfo);
      }

      /// <summary>Class TokenInfoResponse.</summary>
      public sealed class TokenInfoResponse
      {
        /// <summary>Gets or sets the token.</summary>
        /// <value>The token.</value>
        public string Token { get; set; }

        /// <summary>Check to equal</summary>
        /// <param name="obj">target instance</param>
        /// <returns>Same or not</returns>
        public override bool Equals(object obj)
        {
          var other = obj as GenerateCommuterPassTokenResult.CardListItem.TokenInfoResponse;
          // Tokens are compared as exact, case-sensitive strings.
          return other != null
            && Token == other.Token;
        }
      }
    }
  }
}
