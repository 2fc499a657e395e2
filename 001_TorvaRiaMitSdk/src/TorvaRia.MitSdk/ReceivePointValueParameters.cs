namespace TorvaRia.MitSdk
{
  /// <summary>Class ReceivePointValueParameters.</summary>
  public sealed class ReceivePointValueParameters
  {
    /// <summary>Gets or sets the card list.</summary>
    /// <value>The card list.</value>
    public ReceivePointValueParameters.CardListItem CardList { get; set; }

    /// <summary>Class CardListItem.</summary>
    public sealed class CardListItem
    {
      /// <summary>Gets or sets the mit card identifier.</summary>
      /// <value>The mit card identifier.</value>
      public string MitCardIdentifier { get; set; }

      /// <summary>Gets or sets the sf information.</summary>
      /// <value>The sf information.</value>
      public ReceivePointValueParameters.CardListItem.SfAmountInfo SfInfo { get; set; }

      /// <summary>Class SfAmountInfo.</summary>
      public sealed class SfAmountInfo
      {
        /// <summary>Gets or sets the charged amount.</summary>
        /// <value>The charged amount.</value>
        public int ChargedAmount { get; set; }
      }
    }
  }
}
