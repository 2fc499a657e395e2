/*
 * Holds a bank branch list response: a list of branch code and name pairs nested under CardList
 * and RefundInfo. Equals is overridden at every level so whole responses compare by value, with
 * nested objects compared through EqualityComparer<T>.Default and the list compared element by
 * element.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk
{
  public sealed class GetBankBranchListResult
  {
    /// <summary>
    /// カードリスト
    /// </summary>
    public CardListResponse CardList { get; set; }

    public override bool Equals(object obj)
    {
      var other = obj as GetBankBranchListResult;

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
        /// 銀行口座
        /// </summary>
        public List<BankAccountResponseItem> BankAccount { get; set; }

        public override bool Equals(object obj)
        {
          var other = obj as RefundInfoResponse;

          if (null == other) {
            return false;
          }

          // The same reference, including both being null, is equal without walking the list.
          if (this.BankAccount == other.BankAccount) {
            return true;
          }

          // Exactly one side is null at this point, so the lists are unequal.
          if (null == this.BankAccount || null == other.BankAccount) {
            return false;
          }

          // SequenceEqual requires equal counts and matching items in the same order, using each
          // item's Equals; the same two branches in swapped order compare unequal.
          return this.BankAccount.SequenceEqual(other.BankAccount);
        }

        public sealed class BankAccountResponseItem
        {
          /// <summary>
          /// 金融機関支店コード
          /// </summary>
          public string BranchCode { get; set; }

          /// <summary>
          /// 支店名
          /// </summary>
          public string BranchName { get; set; }

          public override bool Equals(object obj)
          {
            var other = obj as BankAccountResponseItem;

            if (null == other) {
              return false;
            }

            // Code and name both compare as ordinal strings, with null equal to null.
            return this.BranchCode == other.BranchCode
              && this.BranchName == other.BranchName;
          }
        }
      }
    }
  }
}
