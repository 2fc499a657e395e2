namespace TorvaRia.MitSdk
{
  /// <summary>
  /// 通勤通学区間決定に関する入力パラメータを表します。
  /// </summary>
  public sealed class GetCommuterPassInfoOfKnownRouteParameters
  {
    /// <summary>
    /// 処理種別を取得または設定します。
    /// <note type='Precondition'>
    /// 正規表現 ^03$|^04$|^05$|^06$|^07$
    /// \item "03" {履歴購入画面}
    /// \item "04" {継続定期券購入決済／999 走行料金のみの継続購入画面}
    /// \item "05" {定期券予約決済画面}
    /// \item "06" {定期券アップロード再交付画面}
    /// \item "07" {定期券払戻三矢処理／定期券払戻窓口処理／通学定期券判定【払戻し画面】／走行料金アップロード画面}
    /// </note>
    /// </summary>
    public string BusinessType { get; set; }

    /// <summary>
    /// カードの情報リストを取得または設定します。
    /// <note type='Precondition'>
    /// 既定値はありません。
    /// </note>
    /// </summary>
    public CardListItem CardList { get; set; }

    /// <summary>
    /// 処理種別。
    /// </summary>
    public static class BusinessTypes
    {
      /// <summary>
      /// 履歴購入画面。
      /// </summary>
      public static readonly string HISTORY_PURCHASE = "03";

      /// <summary>
      /// 継続定期券購入決済／999 走行料金のみの継続購入画面。
      /// </summary>
      public static readonly string CONTINUE_PASS_PURCHASE = "04";

      /// <summary>
      /// 定期券予約決済画面。
      /// </summary>
      public static readonly string RESERVATION = "05";

      /// <summary>
      /// 定期券アップロード再交付画面。
      /// </summary>
      public static readonly string REISSUE = "06";

      /// <summary>
      /// 定期券払戻三矢処理／定期券払戻窓口処理／通学定期券判定【払戻し画面】／走行料金アップロード画面。
      /// </summary>
      public static readonly string REFUND = "07";
    }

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
      /// 定期券情報を取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public CommuterPassIssuedInfo CommuterPassInfo { get; set; }

      /// <summary>
      /// 定期券情報。
      /// </summary>
      public sealed class CommuterPassIssuedInfo
      {
        /// <summary>
        /// 購入条件を取得または設定します。
        /// </summary>
        public PurchaseCondition Condition { get; set; }

        /// <summary>
        /// 定期券券面情報を取得または設定します。
        /// </summary>
        public CommuterTicketFace TicketFace { get; set; }

        /// <summary>
        /// 購入条件。
        /// </summary>
        public sealed class PurchaseCondition
        {
          /// <summary>
          /// 定期券変更予約可否を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool ReservationChangeSectionFlag { get; set; }
        }

        /// <summary>
        /// 定期券券面情報。
        /// </summary>
        public sealed class CommuterTicketFace
        {
          /// <summary>
          /// 定期券有効日数（券面表示用）を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public int? TermOfValidity { get; set; }

          /// <summary>
          /// 開始日を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public string StartDate { get; set; }

          /// <summary>
          /// 書き換え処理有無を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool? TransitionTreatFlag { get; set; }
        }
      }
    }
  }
}
