/*
 * Wraps a single card identifier under CardList as the registration result; Equals compares whole
 * results by value, passing CardList through EqualityComparer<T>.Default so two null lists count
 * as equal.
 */
using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
  /// <summary>
  /// デバイスICカード払戻登録結果
  /// </summary>
  public sealed class RefundDeviceICCardResult
  {
    /// <summary>
    /// 払戻し情報
    /// </summary>
    public CardListResponse CardList { get; set; }

    public override bool Equals(object obj)
    {
      var other = obj as RefundDeviceICCardResult;

      if (null == other) {
        return false;
      }

      return EqualityComparer<CardListResponse>.Default.Equals(this.CardList, other.CardList);
    }

    public sealed class CardListResponse
    {
      /// <summary>
      /// MiTカード識別子
      /// </summary>
      public string MitCardIdentifier { get; set; }

      public override bool Equals(object obj)
      {
        var other = obj as CardListResponse;

        if (null == other) {
          return false;
        }

        // Ordinal string comparison; two entries with no identifier set are equal.
        return this.MitCardIdentifier == other.MitCardIdentifier;
      }
    }
  }
}
