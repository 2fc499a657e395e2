using System;
using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
  /// <summary>
  /// 払い戻し情報取得（アップロード済ICカード）の処理結果を表します。
  /// </summary>
  public sealed class GetRefundInfoOfUploadedICCardResult
  {
    /// <summary>
    /// 払い戻し情報詳細のリストを取得または設定します。
    /// <note type='Precondition'>
    /// 既定値はありません。
    /// </note>
    /// </summary>
    public CardListResponse CardList { get; set; }

    /// <summary>
    /// ユーザ確認情報を取得または設定します。
    /// <note type='Precondition'>
    /// 既定値はありません。
    /// </note>
    /// </summary>
    public UserConfirmationInfoResponse UserConfirmationInfo { get; set; }

    /// <summary>
    /// オブジェクトが等しいかどうかを調べます。
    /// </summary>
    /// <param name="obj">検査対象のオブジェクト。</param>
    /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
    public override bool Equals(object obj)
    {
      var other = obj as GetRefundInfoOfUploadedICCardResult;

      if (other == null)
        return false;

      return (
        EqualityComparer<CardListResponse>.Default.Equals(CardList, other.CardList) &&
        EqualityComparer<UserConfirmationInfoResponse>.Default.Equals(UserConfirmationInfo, other.UserConfirmationInfo) &&
        true);
    }

    /// <summary>
    /// カードのリストに対応する払い戻し情報。
    /// </summary>
    public sealed class CardListResponse
    {
      /// <summary>
      /// ユーザ情報を取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public UserInfoResponse UserInfo { get; set; }

      /// <summary>
      /// 払い戻し情報を取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public RefundInfoResponse RefundInfo { get; set; }

      /// <summary>
      /// 社固有情報を取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public string CompanyUniqueInfoFareResponse { get; set; }

      /// <summary>
      /// オブジェクトが等しいかどうかを調べます。
      /// </summary>
      /// <param name="obj">検査対象のオブジェクト。</param>
      /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
      public override bool Equals(object obj)
      {
        var other = obj as CardListResponse;

        if (other == null)
          return false;

        return (
          EqualityComparer<UserInfoResponse>.Default.Equals(UserInfo, other.UserInfo) &&
          EqualityComparer<RefundInfoResponse>.Default.Equals(RefundInfo, other.RefundInfo) &&
          CompanyUniqueInfoFareResponse == other.CompanyUniqueInfoFareResponse &&
          true);
      }

      /// <summary>
      /// ユーザ情報。
      /// </summary>
      public sealed class UserInfoResponse
      {
        /// <summary>
        /// ステータスを取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public StatusResponse Status { get; set; }

        /// <summary>
        /// オブジェクトが等しいかどうかを調べます。
        /// </summary>
        /// <param name="obj">検査対象のオブジェクト。</param>
        /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
        public override bool Equals(object obj)
        {
          var other = obj as UserInfoResponse;

          if (other == null)
            return false;

          return (
            EqualityComparer<StatusResponse>.Default.Equals(Status, other.Status) &&
            true);
        }

        /// <summary>
        /// ステータス。
        /// </summary>
        public sealed class StatusResponse
        {
          /// <summary>
          /// 電子マネー入金可能／不可能を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool HasICCardPocket { get; set; }

          /// <summary>
          /// 電子マネーステータスを取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public string SfValueDisplayStatus { get; set; }

          /// <summary>
          /// 銀行口座入力の表示／非表示を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool BankAccountInput { get; set; }

          /// <summary>
          /// オブジェクトが等しいかどうかを調べます。
          /// </summary>
          /// <param name="obj">検査対象のオブジェクト。</param>
          /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
          public override bool Equals(object obj)
          {
            var other = obj as StatusResponse;

            if (other == null)
              return false;

            return (
              HasICCardPocket == other.HasICCardPocket &&
              SfValueDisplayStatus == other.SfValueDisplayStatus &&
              BankAccountInput == other.BankAccountInput);
          }

          /// <summary>
          /// 電子マネーステータス。
          /// </summary>
          public static class SfValueDisplayStatuses
          {
            /// <summary>
            /// 「「定期券」への払戻により発生した電子マネーのご利用には期限はありません」。
            /// </summary>
            public static readonly string SF_NOTICE = "SfNotice";

            /// <summary>
            /// 表示しない。
            /// </summary>
            public static readonly string SF_NON_DISPLAY = "SfNonDisplay";

            /// <summary>
            /// 注意事項を表示しない。
            /// </summary>
            public static readonly string SF_NON_NOTICE = "SfNonNotice";
          }
        }
      }

      /// <summary>
      /// 払い戻し情報。
      /// </summary>
      public sealed class RefundInfoResponse
      {
        /// <summary>
        /// 電子マネー情報を取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public SfResponse Sf { get; set; }

        /// <summary>
        /// 定期券情報を取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public PassResponse Pass { get; set; }

        /// <summary>
        /// オブジェクトが等しいかどうかを調べます。
        /// </summary>
        /// <param name="obj">検査対象のオブジェクト。</param>
        /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
        public override bool Equals(object obj)
        {
          var other = obj as RefundInfoResponse;

          if (other == null)
            return false;

          return (
            EqualityComparer<SfResponse>.Default.Equals(Sf, other.Sf) &&
            EqualityComparer<PassResponse>.Default.Equals(Pass, other.Pass) &&
            true);
        }

        /// <summary>
        /// 電子マネー情報。
        /// </summary>
        public sealed class SfResponse
        {
          /// <summary>
          /// コンテンツを取得または設定します。
          /// </summary>
          public ContentsResponse Contents { get; set; }

          /// <summary>
          /// 電子マネーカードのID付バランスを取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public int SfBalance { get; set; }

          /// <summary>
          /// オブジェクトが等しいかどうかを調べます。
          /// </summary>
          /// <param name="obj">検査対象のオブジェクト。</param>
          /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
          public override bool Equals(object obj)
          {
            var other = obj as SfResponse;

            if (other == null)
              return false;

            return (
              EqualityComparer<ContentsResponse>.Default.Equals(Contents, other.Contents) &&
              SfBalance == other.SfBalance &&
              true);
          }

          /// <summary>
          /// コンテンツ。
          /// </summary>
          public sealed class ContentsResponse
          {
            /// <summary>
            /// 払戻し種別を取得または設定します。
            /// <note type='Precondition'>
            /// 既定値はありません。
            /// </note>
            /// </summary>
            public string RefundType { get; set; }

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

            /// <summary>
            /// オブジェクトが等しいかどうかを調べます。
            /// </summary>
            /// <param name="obj">検査対象のオブジェクト。</param>
            /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
            public override bool Equals(object obj)
            {
              var other = obj as ContentsResponse;

              if (other == null)
                return false;

              return (
                RefundType == other.RefundType &&
                RefundFee == other.RefundFee &&
                RefundAmount == other.RefundAmount &&
                true);
            }

            /// <summary>
            /// 払戻し種別。
            /// </summary>
            public static class RefundTypes
            {
              /// <summary>
              /// 「銀行口座払戻」。
              /// </summary>
              public static readonly string BANK_ACCOUNT = "bankAccount";
            }
          }
        }

        /// <summary>
        /// 定期券情報。
        /// </summary>
        public sealed class PassResponse
        {
          /// <summary>
          /// コンテンツを取得または設定します。
          /// </summary>
          public ContentsResponse Contents { get; set; }

          /// <summary>
          /// クレジットカード情報を取得または設定します。
          /// </summary>
          public CreditCardResponse CreditCard { get; set; }

          /// <summary>
          /// 定期券の金額を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public int PassFare { get; set; }

          /// <summary>
          /// 社固有情報（払戻し）を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public string CompanyUniqueInfoRefund { get; set; }

          /// <summary>
          /// オブジェクトが等しいかどうかを調べます。
          /// </summary>
          /// <param name="obj">検査対象のオブジェクト。</param>
          /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
          public override bool Equals(object obj)
          {
            var other = obj as PassResponse;

            if (other == null)
              return false;

            return (
              EqualityComparer<ContentsResponse>.Default.Equals(Contents, other.Contents) &&
              EqualityComparer<CreditCardResponse>.Default.Equals(CreditCard, other.CreditCard) &&
              PassFare == other.PassFare &&
              CompanyUniqueInfoRefund == other.CompanyUniqueInfoRefund &&
              true);
          }

          /// <summary>
          /// コンテンツ。
          /// </summary>
          public sealed class ContentsResponse
          {
            /// <summary>
            /// 払戻し種別を取得または設定します。
            /// <note type='Precondition'>
            /// 既定値はありません。
            /// </note>
            /// </summary>
            public string RefundType { get; set; }

            /// <summary>
            /// 払戻し定期券の金額を取得または設定します。
            /// <note type='Precondition'>
            /// 既定値はありません。
            /// </note>
            /// </summary>
            public int RefundPassFare { get; set; }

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

            /// <summary>
            /// オブジェクトが等しいかどうかを調べます。
            /// </summary>
            /// <param name="obj">検査対象のオブジェクト。</param>
            /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
            public override bool Equals(object obj)
            {
              var other = obj as ContentsResponse;

              if (other == null)
                return false;

              return (
                RefundType == other.RefundType &&
                RefundPassFare == other.RefundPassFare &&
                RefundFee == other.RefundFee &&
                RefundAmount == other.RefundAmount &&
                true);
            }

            /// <summary>
            /// 払戻し種別。
            /// </summary>
            public static class RefundTypes
            {
              /// <summary>
              /// 「クレジットカード払戻」。
              /// </summary>
              public static readonly string CREDIT_CARD = "creditCard";

              /// <summary>
              /// 「銀行口座払戻」。
              /// </summary>
              public static readonly string BANK_ACCOUNT = "bankAccount";
            }
          }

          /// <summary>
          /// クレジットカード情報。
          /// </summary>
          public sealed class CreditCardResponse
          {
            /// <summary>
            /// 払い戻し名義を取得または設定します。
            /// <note type='Precondition'>
            /// 既定値はありません。
            /// </note>
            /// </summary>
            public string RefundName { get; set; }

            /// <summary>
            /// カードの種類を取得または設定します。
            /// </summary>
            public string CardType { get; set; }

            /// <summary>
            /// カードの番号を取得または設定します。
            /// <note type='Precondition'>
            /// 既定値はありません。
            /// </note>
            /// </summary>
            public string CardNumber { get; set; }

            /// <summary>
            /// オブジェクトが等しいかどうかを調べます。
            /// </summary>
            /// <param name="obj">検査対象のオブジェクト。</param>
            /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
            public override bool Equals(object obj)
            {
              var other = obj as CreditCardResponse;

              if (other == null)
                return false;

              return (
                RefundName == other.RefundName &&
                CardType == other.CardType &&
                CardNumber == other.CardNumber &&
                true);
            }

            /// <summary>
            /// 払い戻し名義。
            /// </summary>
            public static class RefundNames
            {
              /// <summary>
              /// 「クレジットカード払戻」。
              /// </summary>
              public static readonly string CREDIT_CARD = "creditCard";

              /// <summary>
              /// 「銀行口座払戻」。
              /// </summary>
              public static readonly string BANK_ACCOUNT = "bankAccount";
            }
          }
        }
      }
    }

    /// <summary>
    /// ユーザ確認情報。
    /// </summary>
    public sealed class UserConfirmationInfoResponse
    {
      /// <summary>
      /// 結果コードを取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public string ResultCode { get; set; }

      /// <summary>
      /// 結果詳細コードを取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public string ResultDetailCode { get; set; }

      /// <summary>
      /// オブジェクトが等しいかどうかを調べます。
      /// </summary>
      /// <param name="obj">検査対象のオブジェクト。</param>
      /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
      public override bool Equals(object obj)
      {
        var other = obj as UserConfirmationInfoResponse;

        if (other == null)
          return false;

        return (
          ResultCode == other.ResultCode &&
          ResultDetailCode == other.ResultDetailCode &&
          true);
      }
    }
  }
}
