namespace TorvaRia.MitSdk
{
  /// <summary>Class GenerateCommuterPassTokenParameters.</summary>
  public sealed class GenerateCommuterPassTokenParameters
  {
    /// <summary>Gets or sets the card list.</summary>
    /// <value>The card list.</value>
    public GenerateCommuterPassTokenParameters.CardListItem CardList { get; set; }

    /// <summary>Class CardListItem.</summary>
    public sealed class CardListItem
    {
      /// <summary>Gets or sets the mit card identifier.</summary>
      /// <value>The mit card identifier.</value>
      public string MitCardIdentifier { get; set; }
    }
  }
}
