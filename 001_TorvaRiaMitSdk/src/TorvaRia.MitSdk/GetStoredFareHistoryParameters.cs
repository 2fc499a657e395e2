namespace TorvaRia.MitSdk
{
  /// <summary>
  /// 電子マネー決済履歴に関する入力パラメータを表します。
  /// </summary>
  public sealed class GetStoredFareHistoryParameters
  {
    /// <summary>
    /// カードの情報リストを取得または設定します。
    /// <note type='Precondition'>
    /// 既定値はありません。
    /// </note>
    /// </summary>
    public CardListItem CardList { get; set; }

    /// <summary>
    /// カードの情報。
    /// </summary>
    public sealed class CardListItem
    {
      /// <summary>
      /// 対象メディアのカードIDを取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public string MitCardIdentifier { get; set; }
    }
  }
}
