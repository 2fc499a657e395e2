namespace TorvaRia.MitSdk
{
  /// <summary>Class GetPocketInfoParameters.</summary>
  public sealed class GetPocketInfoParameters
  {
    /// <summary>Gets or sets the target.</summary>
    /// <value>The target.</value>
    public string[] Target { get; set; }

    /// <summary>Gets or sets the card list.</summary>
    /// <value>The card list.</value>
    public GetPocketInfoParameters.CardListItem CardList { get; set; }

    /// <summary>Class Targets.</summary>
    public static class Targets
    {
      /// <summary>Gets a value indicating what to use for all.</summary>
      /// <value>All targets.</value>
      public static readonly string ALL = "all";

      /// <summary>Gets a value indicating what to use for unreceived.</summary>
      /// <value>All unreceived targets.</value>
      public static readonly string UNRECEIVED = "unreceived";

      /// <summary>Gets a value indicating what to use for received.</summary>
      /// <value>All received targets.</value>
      public static readonly string RECEIVED = "received";

      /// <summary>Gets a value indicating what to use for expired.</summary>
      /// <value>All expired targets.</value>
      public static readonly string EXPIRED = "expired";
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
