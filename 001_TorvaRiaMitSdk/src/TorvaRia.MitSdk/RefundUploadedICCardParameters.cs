namespace TorvaRia.MitSdk
{
  /// <summary>
  /// 払い戻し処理（アップロード済ICカード）に関する入力パラメータを表します。
  /// </summary>
  public sealed class RefundUploadedICCardParameters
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
      /// ユーザ情報を取得または設定します。
      /// </summary>
      public UserDetailsInfo UserInfo { get; set; }

      /// <summary>
      /// 払い戻し情報を取得または設定します。
      /// </summary>
      public RefundDetailsInfo RefundInfo { get; set; }

      /// <summary>
      /// ユーザ情報。
      /// </summary>
      public sealed class UserDetailsInfo
      {
        /// <summary>
        /// 券数を取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public int UserNumber { get; set; }
      }

      /// <summary>
      /// 払い戻し情報。
      /// </summary>
      public sealed class RefundDetailsInfo
      {
        /// <summary>
        /// 電子マネー情報を取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public SfInfo Sf { get; set; }

        /// <summary>
        /// 定期券情報を取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public PassInfo Pass { get; set; }

        /// <summary>
        /// 銀行口座情報を取得または設定します。
        /// </summary>
        public BankAccountInfo BankAccount { get; set; }

        /// <summary>
        /// 電子マネー情報。
        /// </summary>
        public sealed class SfInfo
        {
          /// <summary>
          /// コンテンツを取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public ContentsInfo Contents { get; set; }

          /// <summary>
          /// コンテンツ。
          /// </summary>
          public sealed class ContentsInfo
          {
            /// <summary>
            /// 払戻手数料を取得または設定します。
            /// <note type='Precondition'>
            /// 既定値はありません。
            /// </note>
            /// </summary>
            public int RefundFee { get; set; }

            /// <summary>
            /// 払戻金額を取得または設定します。
            /// <note type='Precondition'>
            /// 既定値はありません。
            /// </note>
            /// </summary>
            public int RefundAmount { get; set; }
          }
        }

        /// <summary>
        /// 定期券情報。
        /// </summary>
        public sealed class PassInfo
        {
          /// <summary>
          /// コンテンツを取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public ContentsInfo Contents { get; set; }

          /// <summary>
          /// コンテンツ。
          /// </summary>
          public sealed class ContentsInfo
          {
            /// <summary>
            /// 払戻手数料を取得または設定します。
            /// <note type='Precondition'>
            /// 既定値はありません。
            /// </note>
            /// </summary>
            public int RefundFee { get; set; }

            /// <summary>
            /// 払戻金額を取得または設定します。
            /// <note type='Precondition'>
            /// 既定値はありません。
            /// </note>
            /// </summary>
            public int RefundAmount { get; set; }
          }
        }

        /// <summary>
        /// 銀行口座情報。
        /// </summary>
        public sealed class BankAccountInfo
        {
          /// <summary>
          /// 銀行代号を取得または設定します。
          /// <note type='Precondition'>
          /// 数字4桁で入力
          /// </note>
          /// </summary>
          public string BankCode { get; set; }

          /// <summary>
          /// 支店代号を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public string BranchCode { get; set; }

          /// <summary>
          /// 預金種別を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public int AccountType { get; set; }

          /// <summary>
          /// 口座番号を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public string AccountNumber { get; set; }

          /// <summary>
          /// 口座所属姓を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public string AccountLastName { get; set; }

          /// <summary>
          /// 口座所属名を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public string AccountFirstName { get; set; }

          /// <summary>
          /// 預金種別。
          /// </summary>
          public static class AccountTypes
          {
            /// <summary>
            /// 普通預金。
            /// </summary>
            public static readonly int SAVINGS_ACCOUNT = 1;

            /// <summary>
            /// 当座預金。
            /// </summary>
            public static readonly int CHECKING_ACCOUNT = 2;
          }
        }
      }
    }
  }
}
