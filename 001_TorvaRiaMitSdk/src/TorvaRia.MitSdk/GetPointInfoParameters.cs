namespace TorvaRia.MitSdk
{
  /// <summary>Class GetPointInfoParameters.</summary>
  public sealed class GetPointInfoParameters
  {
    /// <summary>Gets or sets the type of the business.</summary>
    /// <value>The type of the business.</value>
    public string BusinessType { get; set; }

    /// <summary>Gets or sets the card list.</summary>
    /// <value>The card list.</value>
    public GetPointInfoParameters.CardListItem CardList { get; set; }

    /// <summary>Class BusinessTypes.</summary>
    public static class BusinessTypes
    {
      /// <summary>Gets a value indicating what to use for card on device.</summary>
      /// <value>The type of the card on device.</value>
      public static readonly string CARD_ON_DEVICE = "01";

      /// <summary>Gets a value indicating what to use for card up loaded.</summary>
      /// <value>The type of the card up loaded.</value>
      public static readonly string CARD_UP_LOADED = "02";
    }

    /// <summary>Class CardListItem.</summary>
    public sealed class CardListItem
    {
      /// <summary>Gets or sets the mit card identifier.</summary>
      /// <value>The mit card identifier.</value>
      public string MitCardIdentifier { get; set; }
    }
  }
}
