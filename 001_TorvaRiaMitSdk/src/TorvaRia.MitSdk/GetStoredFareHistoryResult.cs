using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk
{
  /// <summary>
  /// 電子マネー決済履歴の処理結果を表します。
  /// </summary>
  public sealed class GetStoredFareHistoryResult
  {
    /// <summary>
    /// カードの情報リストを取得または設定します。
    /// <note type='Precondition'>
    /// 既定値はありません。
    /// </note>
    /// </summary>
    public List<CardListItem> CardList { get; set; }

    /// <summary>
    /// オブジェクトが等しいかどうかを調べます。
    /// </summary>
    /// <param name="obj">検査対象のオブジェクト。</param>
    /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
    public override bool Equals(object obj)
    {
      var other = obj as GetStoredFareHistoryResult;

      if (other == null)
        return false;

      return (
        ((CardList == null && other.CardList == null) || (CardList != null && other.CardList != null && CardList.SequenceEqual(other.CardList))) &&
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
      /// 電子マネー決済記録を取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public List<SfHistoryInfoListItem> SfHistoryInfoList { get; set; }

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
          ((SfHistoryInfoList == null && other.SfHistoryInfoList == null) || (SfHistoryInfoList != null && other.SfHistoryInfoList != null && SfHistoryInfoList.SequenceEqual(other.SfHistoryInfoList))) &&
          true);
      }

      /// <summary>
      /// 電子マネー決済記録。
      /// </summary>
      public sealed class SfHistoryInfoListItem
      {
        /// <summary>
        /// 決済記録の順序を取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// データの有効／無効を取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public bool Valid { get; set; }

        /// <summary>
        /// 決済の記録を取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public RecordResponse Record { get; set; }

        /// <summary>
        /// データ無効時のメッセージを取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// オブジェクトが等しいかどうかを調べます。
        /// </summary>
        /// <param name="obj">検査対象のオブジェクト。</param>
        /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
        public override bool Equals(object obj)
        {
          var other = obj as SfHistoryInfoListItem;

          if (other == null)
            return false;

          return (
            Order == other.Order &&
            Valid == other.Valid &&
            EqualityComparer<RecordResponse>.Default.Equals(Record, other.Record) &&
            Message == other.Message &&
            true);
        }

        /// <summary>
        /// 決済の記録。
        /// </summary>
        public sealed class RecordResponse
        {
          /// <summary>
          /// 決済年月日を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public string Date { get; set; }

          /// <summary>
          /// 決済（打刻）種別01を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public string Type1 { get; set; }

          /// <summary>
          /// 決済（打刻）種別02を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public string Type2 { get; set; }

          /// <summary>
          /// 場所情報01を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public string Place1 { get; set; }

          /// <summary>
          /// 場所情報02を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public string Place2 { get; set; }

          /// <summary>
          /// 利用後残高を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public int Balance { get; set; }

          /// <summary>
          /// 利用金額を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public int? Amount { get; set; }

          /// <summary>
          /// オブジェクトが等しいかどうかを調べます。
          /// </summary>
          /// <param name="obj">検査対象のオブジェクト。</param>
          /// <returns>オブジェクトが等しいかどうかを示す値。</returns>
          public override bool Equals(object obj)
          {
            var other = obj as RecordResponse;

            if (other == null)
              return false;

            return (
              Date == other.Date &&
              Type1 == other.Type1 &&
              Type2 == other.Type2 &&
              Place1 == other.Place1 &&
              Place2 == other.Place2 &&
              Balance == other.Balance &&
              Amount == other.Amount &&
              true);
          }
        }
      }
    }
  }
}
