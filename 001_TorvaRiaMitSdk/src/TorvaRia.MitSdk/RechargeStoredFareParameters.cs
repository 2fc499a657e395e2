namespace TorvaRia.MitSdk
{
  /// <summary>
  /// 電子マネーチャージに関する入力パラメータを表します。
  /// </summary>
  public sealed class RechargeStoredFareParameters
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

      /// <summary>
      /// 電子マネー情報を取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public StoredFareInfo SfInfo { get; set; }

      /// <summary>
      /// 決済情報を取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public SFSettlementInfo SettlementInfo { get; set; }

      /// <summary>
      /// 電子マネー情報。
      /// </summary>
      public sealed class StoredFareInfo
      {
        /// <summary>
        /// 入金額を取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public int ChargedAmount { get; set; }
      }

      /// <summary>
      /// 決済情報。
      /// </summary>
      public sealed class SFSettlementInfo
      {
        /// <summary>
        /// チャージタイプを取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public string Mode { get; set; }

        /// <summary>
        /// Apple Pay認証時に使用するトークン情報を取得または設定します。
        /// <note type='Precondition'>
        /// チャージタイプが「Apple Pay」の場合のみ必須です。
        /// クレジットカードの場合はセットしません。
        /// </note>
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// 決済種別。
        /// </summary>
        public static class Modes
        {
          /// <summary>
          /// クレジットカード。
          /// </summary>
          public static readonly string CREDIT_CARD = "creditCard";

          /// <summary>
          /// Apple Pay。
          /// </summary>
          public static readonly string APPLE_PAY = "applePay";
        }
      }
    }
  }
}
