/*
 * Holds the input for a destination bank account check as nested mutable property bags: a
 * BusinessType string and one CardList item carrying a card identifier and, under RefundInfo, a
 * single bank account. Nothing here validates values, and any level left unset stays null.
 */
namespace TorvaRia.MitSdk
{
  /// <summary>
  /// 振込先口座確認パラメータ
  /// </summary>
  public sealed class CheckDestinationBankAccountParameters
  {
    /// <summary>
    /// 業務タイプ
    /// </summary>
    public string BusinessType { get; set; }

    /// <summary>
    /// カードリスト
    /// </summary>
    public CardListItem CardList { get; set; }

    /// <summary>
    /// Intended values for BusinessType; the property is a plain string, so these are not enforced.
    /// </summary>
    public static class BusinessTypes
    {
      public static readonly string WITH_CHECK_NAME_MATCHING = "01";
      public static readonly string WITHOUT_CHECK_NAME_MATCHING = "02";
    }

    public sealed class CardListItem
    {
      /// <summary>
      /// MiTカード識別子
      /// </summary>
      public string MitCardIdentifier { get; set; }

      /// <summary>
      /// 払戻り情報
      /// </summary>
      public RefundDetailsInfo RefundInfo { get; set; }

      public sealed class RefundDetailsInfo
      {
        /// <summary>
        /// 銀行口座
        /// </summary>
        public BankAccountInfo BankAccount { get; set; }

        public sealed class BankAccountInfo
        {
          /// <summary>
          /// 預金種別
          /// </summary>
          public int AccountType { get; set; }

          /// <summary>
          /// 口座番号
          /// </summary>
          public string AccountNumber { get; set; }

          /// <summary>
          /// 名義人(姓)
          /// </summary>
          public string AccountLastName { get; set; }

          /// <summary>
          /// 名義人(名)
          /// </summary>
          public string AccountFirstName { get; set; }

          /// <summary>
          /// Intended values for the int AccountType, likewise not enforced by the property.
          /// </summary>
          public sealed class AccountTypes
          {
            public static readonly int SAVINGS_ACCOUNT = 1;
            public static readonly int CHECKING_ACCOUNT = 2;
          }
        }
      }
    }
  }
}
