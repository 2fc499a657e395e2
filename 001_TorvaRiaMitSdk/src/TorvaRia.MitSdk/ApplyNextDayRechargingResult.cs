/*
 * Holds the outcome of a next-day recharge application as one card entry, with value-based
 * equality: two results are equal when their card identifiers match.
 */
using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// 翌日チャージ申込の結果
    /// </summary>
    public sealed class ApplyNextDayRechargingResult
    {
        public CardListItem CardList { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as ApplyNextDayRechargingResult;
            // Goes through CardListItem.Equals via the default comparer, which treats two null
            // entries as equal and a null entry against a non-null one as unequal.
            return other != null && EqualityComparer<CardListItem>.Default.Equals(this.CardList, other.CardList);
        }

        public sealed class CardListItem
        {
            /// <summary>MITカード識別子</summary>
            public string MitCardIdentifier { get; set; }

            public override bool Equals(object obj)
            {
                var other = obj as CardListItem;
                return other != null && this.MitCardIdentifier == other.MitCardIdentifier;
            }
        }
    }
}
