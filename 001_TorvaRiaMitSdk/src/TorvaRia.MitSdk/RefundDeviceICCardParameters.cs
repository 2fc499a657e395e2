namespace TorvaRia.MitSdk
{
  /// <summary>
  /// デバイスICカード払戻登録パラメータ
  /// </summary>
  public sealed class RefundDeviceICCardParameters
  {
    /// <summary>
    /// カードリスト
    /// </summary>
    public CardListItem CardList { get; set; }

    /// <summary>
    /// One card item is sent per request. Sf, Pass and BankAccount are each nullable, and nothing
    /// here checks that any of them is set.
    /// </summary>
    public sealed class CardListItem
    {
      /// <summary>
      /// MiTカード識別子
      /// </summary>
      public string MitCardIdentifier { get; set; }

      /// <summary>
      /// 払戻し情報
      /// </summary>
      public RefundDetailsInfo RefundInfo { get; set; }

      public sealed class RefundDetailsInfo
      {
        /// <summary>
        /// 電子マネー
        /// </summary>
        public SfInfo Sf { get; set; }

        /// <summary>
        /// 定期券
        /// かつ 電子マネー一体型定期券
        /// </summary>
        public PassInfo Pass { get; set; }

        /// <summary>
        /// 銀行口座
        /// </summary>
        public BankAccountInfo BankAccount { get; set; }

        public sealed class SfInfo
        {
          /// <summary>
          /// 払戻し情報
          /// </summary>
          public ContentsInfo Contents { get; set; }

          /// <summary>
          /// Fee and amount are ints, so unset values are 0. No refund type is carried, unlike the
          /// result contents.
          /// </summary>
          public sealed class ContentsInfo
          {
            /// <summary>
            /// 手数料(単位：円)
            /// </summary>
            public int RefundFee { get; set; }

            /// <summary>
            /// 払戻金額(単位：円)
            /// </summary>
            public int RefundAmount { get; set; }
          }
        }

        public sealed class PassInfo
        {
          /// <summary>
          /// 払戻し情報
          /// </summary>
          public ContentsInfo Contents { get; set; }

          public sealed class ContentsInfo
          {
            /// <summary>
            /// 手数料(単位：円)
            /// </summary>
            public int RefundFee { get; set; }

            /// <summary>
            /// 払戻金額(単位：円)
            /// </summary>
            public int RefundAmount { get; set; }
          }
        }

        /// <summary>
        /// The codes are strings, so leading zeros survive. AccountType is an int that defaults to
        /// 0, which matches no AccountTypes value.
        /// </summary>
        public sealed class BankAccountInfo
        {
          /// <summary>
          /// 金融機関コード
          /// </summary>
          public string BankCode { get; set; }

          /// <summary>
          /// 金融機関支店コード
          /// </summary>
          public string BranchCode { get; set; }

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
          /// These hold the same 1 and 2 as in CheckDestinationBankAccountParameters but are
          /// declared separately, so a change to one does not reach the other.
          /// </summary>
          public static class AccountTypes
          {
            public static readonly int SAVINGS_ACCOUNT = 1;
            public static readonly int CHECKING_ACCOUNT = 2;
          }
        }
      }
    }
  }
}
