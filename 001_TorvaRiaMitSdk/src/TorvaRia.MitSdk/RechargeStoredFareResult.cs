using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk
{
  /// <summary>
  /// 電子マネーチャージの処理結果を表します。
  /// </summary>
  public sealed class RechargeStoredFareResult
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
      var other = obj as RechargeStoredFareResult;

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
          true);
      }
    }
  }
}
