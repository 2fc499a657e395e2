namespace TorvaRia.MitSdk
{
  public sealed class GetRefundInfoOfUploadedICCardParameters
  {
    /// <summary>
    /// カードリスト
    /// </summary>
    public CardListItem CardList { get; set; }

    public sealed class CardListItem
    {
      /// <summary>
      /// MiTカード識別子
      /// </summary>
      public string MitCardIdentifier { get; set; }

      /// <summary>
      /// ユーザー情報
      /// </summary>
      public UserDetaisInfo UserInfo { get; set; }

      /// <summary>
      /// UserNumber is a non-nullable int, so leaving it unset gives 0 rather than no value.
      /// </summary>
      public sealed class UserDetaisInfo
      {
        /// <summary>
        /// 利用者番号
        /// </summary>
        public int UserNumber { get; set; }
      }
    }
  }
}
