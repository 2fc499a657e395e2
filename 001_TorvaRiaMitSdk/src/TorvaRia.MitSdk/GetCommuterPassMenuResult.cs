using System;
using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
  /// <summary>
  /// 定期券申込メニューの処理結果を表します。
  /// </summary>
  public sealed class GetCommuterPassMenuResult
  {
    /// <summary>
    /// カードの情報リストを取得または設定します。
    /// <note type='Precondition'>
    /// 既定値はありません。
    /// </note>
    /// </summary>
    public CardListItem CardList { get; set; }

    /// <summary>
    /// オブジェクトが等しいかどうかを調べます。
    /// </summary>
    /// <param name="obj">検査対象のオブジェクト。</param>
    /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
    public override bool Equals(object obj)
    {
      var other = obj as GetCommuterPassMenuResult;

      if (other == null)
        return false;

      return (
        EqualityComparer<CardListItem>.Default.Equals(CardList, other.CardList) &&
        true);
    }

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
      /// 新規定期券情報を取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public CommuterPassInfoResponse CommuterPassInfo { get; set; }

      /// <summary>
      /// オブジェクトが等しいかどうかを調べます。
      /// </summary>
      /// <param name="obj">検査対象のオブジェクト。</param>
      /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
      public override bool Equals(object obj)
      {
        var other = obj as CardListItem;

        if (other == null)
          return false;

        return (
          MitCardIdentifier == other.MitCardIdentifier &&
          EqualityComparer<CommuterPassInfoResponse>.Default.Equals(CommuterPassInfo, other.CommuterPassInfo) &&
          true);
      }

      /// <summary>
      /// 新規定期券情報。
      /// </summary>
      public sealed class CommuterPassInfoResponse
      {
        /// <summary>
        /// 新規定期券情報を取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public ConditionResponse Condition { get; set; }

        /// <summary>
        /// オブジェクトが等しいかどうかを調べます。
        /// </summary>
        /// <param name="obj">検査対象のオブジェクト。</param>
        /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
        public override bool Equals(object obj)
        {
          var other = obj as CommuterPassInfoResponse;

          if (other == null)
            return false;

          return (
            EqualityComparer<ConditionResponse>.Default.Equals(Condition, other.Condition) &&
            true);
        }

        /// <summary>
        /// 新規定期券情報。
        /// </summary>
        public sealed class ConditionResponse
        {
          /// <summary>
          /// 新規定期券購入可否を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool NewPassPurchaseFlag { get; set; }

          /// <summary>
          /// 新規定期券継続購入可否を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool ContinuePassPurchaseFlag { get; set; }

          /// <summary>
          /// 新規定期券履歴購入可否を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool HistoryPurchaseFlag { get; set; }

          /// <summary>
          /// 定期券変更可否を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool ChangeSectionFlag { get; set; }

          /// <summary>
          /// 定期券払戻可否を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool RefundFlag { get; set; }

          /// <summary>
          /// 定期券再交付可否を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool ReDeliveryFlag { get; set; }

          /// <summary>
          /// 定期券予約新規購入可否を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool ReservationNewPassFlag { get; set; }

          /// <summary>
          /// 定期券予約購入取消可否を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool RefundReservationFlag { get; set; }

          /// <summary>
          /// 定期券変更予約可否を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool ReservationChangeSectionFlag { get; set; }

          /// <summary>
          /// 通学定期券未承認予約可否を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool ReservationSchoolPassUnApprovedFlag { get; set; }

          /// <summary>
          /// 定期券無購入でのメニュー予約可否を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool ReservationNonPurchaseFlag { get; set; }

          /// <summary>
          /// オブジェクトが等しいかどうかを調べます。
          /// </summary>
          /// <param name="obj">検査対象のオブジェクト。</param>
          /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
          public override bool Equals(object obj)
          {
            var other = obj as ConditionResponse;

            if (other == null)
              return false;

            return (
              NewPassPurchaseFlag == other.NewPassPurchaseFlag &&
              ContinuePassPurchaseFlag == other.ContinuePassPurchaseFlag &&
              HistoryPurchaseFlag == other.HistoryPurchaseFlag &&
              ChangeSectionFlag == other.ChangeSectionFlag &&
              RefundFlag == other.RefundFlag &&
              ReDeliveryFlag == other.ReDeliveryFlag &&
              ReservationNewPassFlag == other.ReservationNewPassFlag &&
              RefundReservationFlag == other.RefundReservationFlag &&
              ReservationChangeSectionFlag == other.ReservationChangeSectionFlag &&
              ReservationSchoolPassUnApprovedFlag == other.ReservationSchoolPassUnApprovedFlag &&
              ReservationNonPurchaseFlag == other.ReservationNonPurchaseFlag &&
              true);
          }
        }
      }
    }
  }
}
