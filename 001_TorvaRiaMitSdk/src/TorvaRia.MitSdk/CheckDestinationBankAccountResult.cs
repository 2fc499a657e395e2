/*
 * Holds the outcome of a destination bank account check: the holder's last and first name nested
 * under CardList, RefundInfo and BankAccount, plus a result code pair in UserConfirmationInfo.
 * Each class overrides Equals so whole results compare by value; each level rejects a null or
 * other-typed argument, then passes nested objects to EqualityComparer<T>.Default, which counts
 * two nulls as equal, one null as unequal, and otherwise calls the nested Equals.
 */
using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
  /// <summary>
  /// 振込先口座確認結果
  /// </summary>
  public sealed class CheckDestinationBankAccountResult
  {
    /// <summary>
    /// カードリスト
    /// </summary>
    public CardListResponse CardList { get; set; }

    /// <summary>
    /// ユーザー確認情報
    /// </summary>
    public UserConfirmationInfoResponse UserConfirmationInfo { get; set; }

    public override bool Equals(object obj)
    {
      // The as cast yields null both for a null argument and for an object of another type, so one
      // check covers both.
      var other = obj as CheckDestinationBankAccountResult;

      if (null == other) {
        return false;
      }

      // Both parts must match: an equal CardList but UserConfirmationInfo set on one side and null
      // on the other gives false.
      return EqualityComparer<CardListResponse>.Default.Equals(this.CardList, other.CardList)
        && EqualityComparer<UserConfirmationInfoResponse>.Default.Equals(this.UserConfirmationInfo, other.UserConfirmationInfo);
    }

    public sealed class CardListResponse
    {
      /// <summary>
      /// 払戻り情報
      /// </summary>
      public RefundDetailsInfo RefundInfo { get; set; }

      public override bool Equals(object obj)
      {
        var other = obj as CardListResponse;

        if (null == other) {
          return false;
        }

        return EqualityComparer<RefundDetailsInfo>.Default.Equals(this.RefundInfo, other.RefundInfo);
      }

      public sealed class RefundDetailsInfo
      {
        /// <summary>
        /// 銀行口座
        /// </summary>
        public BankAccountResponse BankAccount { get; set; }

        public override bool Equals(object obj)
        {
          var other = obj as RefundDetailsInfo;

          if (null == other) {
            return false;
          }

          return EqualityComparer<BankAccountResponse>.Default.Equals(this.BankAccount, other.BankAccount);
        }

        public sealed class BankAccountResponse
        {
          /// <summary>
          /// 名義人(姓)
          /// </summary>
          public string AccountLastName { get; set; }

          /// <summary>
          /// 名義人(名)
          /// </summary>
          public string AccountFirstName { get; set; }

          public override bool Equals(object obj)
          {
            var other = obj as BankAccountResponse;

            if (null == other) {
              return false;
            }

            // String == compares content ordinally and treats null as equal to null, so two
            // responses with neither name set are equal.
            return this.AccountLastName == other.AccountLastName
              && this.AccountFirstName == other.AccountFirstName;
          }
        }
      }
    }

    /// <summary>
    /// A separate type from the one nested in GetRefundInfoResult, so instances of the two never
    /// compare equal despite matching fields.
    /// </summary>
    public sealed class UserConfirmationInfoResponse
    {
      /// <summary>
      /// 結果コード(ユーザー確認要否エラー)
      /// </summary>
      public string ResultCode { get; set; }

      /// <summary>
      /// 結果詳細コード(ユーザー確認要否エラー)
      /// </summary>
      public string ResultDetailCode { get; set; }

      public override bool Equals(object obj)
      {
        var other = obj as UserConfirmationInfoResponse;

        if (null == other) {
          return false;
        }

        return this.ResultCode == other.ResultCode
          && this.ResultDetailCode == other.ResultDetailCode;
      }
    }
  }
}
