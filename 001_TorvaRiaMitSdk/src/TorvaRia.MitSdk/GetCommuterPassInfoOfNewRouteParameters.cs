namespace TorvaRia.MitSdk
{
  /// <summary>Class GetCommuterPassInfoOfNewRouteParameters.</summary>
  public sealed class GetCommuterPassInfoOfNewRouteParameters
  {
    /// <summary>Gets or sets the type of the business.</summary>
    /// <value>The type of the business.</value>
    public string BusinessType { get; set; }

    /// <summary>Gets or sets the card list.</summary>
    /// <value>The card list.</value>
    public GetCommuterPassInfoOfNewRouteParameters.CardListItem CardList { get; set; }

    /// <summary>Class BusinessTypes.</summary>
    public sealed class BusinessTypes
    {
      /// <summary>Gets a value indicating what to use for new purchase.</summary>
      /// <value>The type of the new purchase.</value>
      public static readonly string NEW_PURCHASE = "01";

      /// <summary>Gets a value indicating what to use for section change.</summary>
      /// <value>The type of the section change.</value>
      public static readonly string SECTION_CHANGE = "08";
    }

    /// <summary>Class CardListItem.</summary>
    public sealed class CardListItem
    {
      /// <summary>Gets or sets the mit card identifier.</summary>
      /// <value>The mit card identifier.</value>
      public string MitCardIdentifier { get; set; }

      /// <summary>Gets or sets the commuter pass information.</summary>
      /// <value>The commuter pass information.</value>
      public GetCommuterPassInfoOfNewRouteParameters.CardListItem.CommuterPassPurchaseInfo CommuterPassInfo { get; set; }

      /// <summary>Gets or sets the token information.</summary>
      /// <value>The token information.</value>
      public GetCommuterPassInfoOfNewRouteParameters.CardListItem.CommuterPassTokenInfo TokenInfo { get; set; }

      /// <summary>Class CommuterPassPurchaseInfo.</summary>
      public sealed class CommuterPassPurchaseInfo
      {
        /// <summary>Gets or sets the ticket face.</summary>
        /// <value>The ticket face.</value>
        public GetCommuterPassInfoOfNewRouteParameters.CardListItem.CommuterPassPurchaseInfo.PurchaseTicketFace TicketFace { get; set; }

        /// <summary>Class PurchaseTicketFace.</summary>
        public sealed class PurchaseTicketFace
        {
          /// <summary>Gets or sets the transition treat flag.</summary>
          /// <value>The transition treat flag.</value>
          public bool? TransitionTreatFlag { get; set; }
        }
      }

      /// <summary>Class CommuterPassTokenInfo.</summary>
      public sealed class CommuterPassTokenInfo
      {
        /// <summary>Gets or sets the token.</summary>
        /// <value>The token.</value>
        public string Token { get; set; }
      }
    }
  }
}
