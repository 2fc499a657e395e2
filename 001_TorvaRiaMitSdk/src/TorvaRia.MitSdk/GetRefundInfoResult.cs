/*
 * Models a refund information response: one CardList entry with the card identifier, a user status
 * flag, Sf and Pass refund details and a free-form company string, plus a separate user
 * confirmation code pair. Every class overrides Equals to compare by value down the whole tree; a
 * level first rejects null or other-typed arguments, compares its own strings and ints directly,
 * and hands nested objects to EqualityComparer<T>.Default, which treats two nulls as equal and one
 * null as unequal before calling the nested Equals. The static classes list string literals meant
 * for RefundType and RefundName.
 */
using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
  /// <summary>
  /// 払戻情報取得結果
  /// </summary>
  public sealed class GetRefundInfoResult
  {
    /// <summary>
    /// 残高情報
    /// </summary>
    public CardListResponse CardList { get; set; }

    /// <summary>
    /// ユーザー確認情報
    /// </summary>
    public UserConfirmationInfoResponse UserConfirmationInfo { get; set; }

    public override bool Equals(object obj)
    {
      var other = obj as GetRefundInfoResult;

      if (null == other) {
        return false;
      }

      // A difference anywhere below decides the result: two responses identical except for one
      // nested RefundAmount, say 1000 versus 1100, make ContentsResponse.Equals false, and that
      // false propagates through SfResponse, RefundInfoResponse and CardListResponse up to here.
      return EqualityComparer<CardListResponse>.Default.Equals(this.CardList, other.CardList)
        && EqualityComparer<UserConfirmationInfoResponse>.Default.Equals(this.UserConfirmationInfo, other.UserConfirmationInfo);
    }

    public sealed class CardListResponse
    {
      /// <summary>
      /// MiTカード識別子
      /// </summary>
      public string MitCardIdentifier { get; set; }

      /// <summary>
      /// ユーザー情報
      /// </summary>
      public UserInfoResponse UserInfo { get; set; }

      /// <summary>
      /// 払戻情報
      /// </summary>
      public RefundInfoResponse RefundInfo { get; set; }

      /// <summary>
      /// 企業独自情報 払戻情報取得リクエスト
      /// </summary>
      public string CompanyUniqueInfoFareResponse { get; set; }

      public override bool Equals(object obj)
      {
        var other = obj as CardListResponse;

        if (null == other) {
          return false;
        }

        // All four fields must match; the && chain stops at the first mismatch, so later nested
        // comparisons are skipped.
        return this.MitCardIdentifier == other.MitCardIdentifier
          && EqualityComparer<UserInfoResponse>.Default.Equals(this.UserInfo, other.UserInfo)
          && EqualityComparer<RefundInfoResponse>.Default.Equals(this.RefundInfo, other.RefundInfo)
          && this.CompanyUniqueInfoFareResponse == other.CompanyUniqueInfoFareResponse;
      }

      public sealed class UserInfoResponse
      {
        /// <summary>
        /// ステータス
        /// </summary>
        public StatusResponse Status { get; set; }

        public override bool Equals(object obj)
        {
          var other = obj as UserInfoResponse;

          if (null == other) {
            return false;
          }

          // Status may be null on either side; EqualityComparer handles that before calling
          // StatusResponse.Equals.
          return EqualityComparer<StatusResponse>.Default.Equals(this.Status, other.Status);
        }

        public sealed class StatusResponse
        {
          /// <summary>
          /// 口座情報入力要フラグ
          /// </summary>
          public bool BankAccountInput { get; set; }

          public override bool Equals(object obj)
          {
            var other = obj as StatusResponse;

            if (null == other) {
              return false;
            }

            // The flag is a non-nullable bool, so an unset value reads as false and equals an
            // explicit false.
            return this.BankAccountInput == other.BankAccountInput;
          }
        }
      }

      public sealed class RefundInfoResponse
      {
        /// <summary>
        /// 電子マネー
        /// </summary>
        public SfResponse Sf { get; set; }

        /// <summary>
        /// 定期券
        /// かつ 電子マネー一体型定期券
        /// </summary>
        public PassResponse Pass { get; set; }

        public override bool Equals(object obj)
        {
          var other = obj as RefundInfoResponse;

          if (null == other) {
            return false;
          }

          // Sf and Pass are compared independently, so a response carrying only Sf equals another
          // only if both have Pass null.
          return EqualityComparer<SfResponse>.Default.Equals(this.Sf, other.Sf)
            && EqualityComparer<PassResponse>.Default.Equals(this.Pass, other.Pass);
        }

        public sealed class SfResponse
        {
          /// <summary>
          /// 払戻し情報
          /// </summary>
          public ContentsResponse Contents { get; set; }

          /// <summary>
          /// 残高(単位：円)
          /// </summary>
          public int SfBalance { get; set; }

          public override bool Equals(object obj)
          {
            var other = obj as SfResponse;

            if (null == other) {
              return false;
            }

            // Contents is compared before the int balance; a null Contents on both sides with
            // equal SfBalance still counts as equal.
            return EqualityComparer<ContentsResponse>.Default.Equals(this.Contents, other.Contents)
              && this.SfBalance == other.SfBalance;
          }

          /// <summary>
          /// Distinct from PassResponse.ContentsResponse despite the name; it has no
          /// RefundPassFare, and an instance of one type never equals an instance of the other,
          /// since the as cast fails.
          /// </summary>
          public sealed class ContentsResponse
          {
            /// <summary>
            /// 払戻タイプ
            /// </summary>
            public string RefundType { get; set; }

            /// <summary>
            /// 手数料(単位：円)
            /// </summary>
            public int RefundFee { get; set; }

            /// <summary>
            /// 払戻金額(単位：円)
            /// </summary>
            public int RefundAmount { get; set; }

            public override bool Equals(object obj)
            {
              var other = obj as ContentsResponse;

              if (null == other) {
                return false;
              }

              // RefundType compares ordinally, so values differing only in letter case are
              // unequal; the fee and amount are plain int comparisons.
              return this.RefundType == other.RefundType
                && this.RefundFee == other.RefundFee
                && this.RefundAmount == other.RefundAmount;
            }

            /// <summary>
            /// Lists only the bank account literal for Sf refunds, while the Pass counterpart also
            /// lists a credit card literal; RefundType itself is an unrestricted string.
            /// </summary>
            public static class RefundTypes
            {
              public static readonly string BANK_ACCOUNT = "bankAccount";
            }
          }
        }

        public sealed class PassResponse
        {
          /// <summary>
          /// 払戻し情報
          /// </summary>
          public ContentsResponse Contents { get; set; }

          /// <summary>
          /// クレジットカード情報
          /// </summary>
          public CreditCardResponse CreditCard { get; set; }

          /// <summary>
          /// 定期運賃(単位：円)
          /// </summary>
          public int PassFare { get; set; }

          /// <summary>
          /// 企業独自情報 払戻し
          /// </summary>
          public string CompanyUniqueInfoRefund { get; set; }

          public override bool Equals(object obj)
          {
            var other = obj as PassResponse;

            if (null == other) {
              return false;
            }

            // CreditCard goes through EqualityComparer, so a pass refund with no card data equals
            // another only if its CreditCard is also null.
            return EqualityComparer<ContentsResponse>.Default.Equals(this.Contents, other.Contents)
              && EqualityComparer<CreditCardResponse>.Default.Equals(this.CreditCard, other.CreditCard)
              && this.PassFare == other.PassFare
              && this.CompanyUniqueInfoRefund == other.CompanyUniqueInfoRefund;
          }

          public sealed class ContentsResponse
          {
            /// <summary>
            /// 払戻タイプ
            /// </summary>
            public string RefundType { get; set; }

            /// <summary>
            /// 払戻定期運賃(単位：円)
            /// </summary>
            public int RefundPassFare { get; set; }

            /// <summary>
            /// 手数料(単位：円)
            /// </summary>
            public int RefundFee { get; set; }

            /// <summary>
            /// 払戻金額(単位：円)
            /// </summary>
            public int RefundAmount { get; set; }

            public override bool Equals(object obj)
            {
              var other = obj as ContentsResponse;

              if (null == other) {
                return false;
              }

              // Compares one field more than the Sf contents: RefundPassFare must also match, so
              // equal type, fee and amount but pass fares of 5000 versus 4800 give false.
              return this.RefundType == other.RefundType
                && this.RefundPassFare == other.RefundPassFare
                && this.RefundFee == other.RefundFee
                && this.RefundAmount == other.RefundAmount;
            }

            /// <summary>
            /// String literals meant for RefundType; the property is not limited to them.
            /// </summary>
            public static class RefundTypes
            {
              public static readonly string CREDIT_CARD = "creditCard";
              public static readonly string BANK_ACCOUNT = "bankAccount";
            }
          }

          public sealed class CreditCardResponse
          {
            /// <summary>
            /// 払戻し名
            /// </summary>
            public string RefundName { get; set; }

            /// <summary>
            /// カード種別
            /// </summary>
            public string CardType { get; set; }

            /// <summary>
            /// カード番号
            /// </summary>
            public string CardNumber { get; set; }

            public override bool Equals(object obj)
            {
              var other = obj as CreditCardResponse;

              if (null == other) {
                return false;
              }

              // All three strings compare ordinally with no normalisation, so card numbers
              // differing only in spacing are unequal.
              return this.RefundName == other.RefundName
                && this.CardType == other.CardType
                && this.CardNumber == other.CardNumber;
            }

            /// <summary>
            /// Literals meant for RefundName; the credit card literal has the same text as
            /// RefundTypes.CREDIT_CARD in the Pass contents, but the two sets are separate and
            /// RefundName is an unrestricted string.
            /// </summary>
            public static class RefundNames
            {
              public static readonly string CREDIT_CARD = "creditCard";
              public static readonly string APPLE_PAY = "applePay";
            }
          }
        }
      }
    }

    /// <summary>
    /// Same shape as the confirmation type nested in CheckDestinationBankAccountResult, yet a
    /// distinct type, so objects of the two never compare equal.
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

        // Both codes compare ordinally; two instances with both codes null are equal.
        return this.ResultCode == other.ResultCode
          && this.ResultDetailCode == other.ResultDetailCode;
      }
    }
  }
}
