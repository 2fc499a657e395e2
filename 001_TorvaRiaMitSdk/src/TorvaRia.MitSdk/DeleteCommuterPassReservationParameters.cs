namespace TorvaRia.MitSdk
{
  /// <summary>Class DeleteCommuterPassReservationParameters.</summary>
  public sealed class DeleteCommuterPassReservationParameters
  {
    /// <summary>Gets or sets the card list.</summary>
    /// <value>The card list.</value>
    public DeleteCommuterPassReservationParameters.CardListItem CardList { get; set; }

    /// <summary>Class CardListItem.</summary>
    public sealed class CardListItem
    {
      /// <summary>Gets or sets the mit card identifier.</summary>
      /// <value>The mit card identifier.</value>
      public string MitCardIdentifier { get; set; }
    }
  }
}
