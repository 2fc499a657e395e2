/*
 * Carries the input for a bank list lookup: a single BankName string nested under CardList,
 * RefundInfo and BankAccount, each a mutable property bag left null until the caller sets it.
 */
namespace TorvaRia.MitSdk
{
  public sealed class GetBankListParameters
  {
    /// <summary>
    /// カードリスト
    /// </summary>
    public CardListItem CardList { get; set; }

    public sealed class CardListItem
    {
      /// <summary>
      /// 払戻し情報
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
          /// 金融機関名
          /// </summary>
          public string BankName { get; set; }
        }
      }
    }
  }
}
