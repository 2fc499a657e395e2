/*
 * Holds a bank list response: BankList entries of bank code and name nested under CardList and
 * RefundInfo. Equals is overridden at each level so whole responses compare by value, delegating
 * nested objects to EqualityComparer<T>.Default and comparing the list element by element.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk
{
  public sealed class GetBankListResult
  {
    /// <summary>
    /// カードリスト
    /// </summary>
    public CardListResponse CardList { get; set; }

    public override bool Equals(object obj)
    {
      var other = obj as GetBankListResult;

      if (null == other) {
        return false;
      }

      return EqualityComparer<CardListResponse>.Default.Equals(this.CardList, other.CardList);
    }

    public sealed class CardListResponse
    {
      /// <summary>
      /// 払戻し情報
      /// </summary>
      public RefundInfoResponse RefundInfo { get; set; }

      public override bool Equals(object obj)
      {
        var other = obj as CardListResponse;

        if (null == other) {
          return false;
        }

        return EqualityComparer<RefundInfoResponse>.Default.Equals(this.RefundInfo, other.RefundInfo);
      }

      public sealed class RefundInfoResponse
      {
        /// <summary>
        /// 金融機関リスト
        /// </summary>
        public List<BankListResponseItem> BankList { get; set; }

        public override bool Equals(object obj)
        {
          var other = obj as RefundInfoResponse;

          if (null == other) {
            return false;
          }

          // Identical references, two nulls included, are equal at once.
          if (this.BankList == other.BankList) {
            return true;
          }

          // Only one side can be null here, which makes the lists unequal.
          if (null == this.BankList || null == other.BankList) {
            return false;
          }

          // Order-sensitive: lists [A, B] and [B, A] with equal items give false, as do lists of
          // different length; items compare through BankListResponseItem.Equals.
          return this.BankList.SequenceEqual(other.BankList);
        }

        public sealed class BankListResponseItem
        {
          /// <summary>
          /// 金融機関コード
          /// </summary>
          public string BankCode { get; set; }


          /// <summary>
          /// 金融機関名
          /// </summary>
          public string BankName { get; set; }

          public override bool Equals(object obj)
          {
            var other = obj as BankListResponseItem;

            if (null == other) {
              return false;
            }

            // Ordinal string comparison on both fields; an entry with both fields null equals
            // another such entry.
            return this.BankCode == other.BankCode
              && this.BankName == other.BankName;
          }
        }
      }
    }
  }
}
