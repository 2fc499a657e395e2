/*
 * Models the date-of-usage renewal result as a list of card identifiers with value-based equality.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// 利用日付更新結果
    /// </summary>
    public sealed class RenewDateOfUsageResult
    {
        public List<CardListItem> CardList { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as RenewDateOfUsageResult;
            // Example: lists ["A"] and ["A"] are equal, ["A","B"] and ["B","A"] are not, and two
            // null lists are equal.
            return other != null &&
                   (this.CardList == null && other.CardList == null || this.CardList != null && other.CardList != null && this.CardList.SequenceEqual(other.CardList));
        }

        public sealed class CardListItem
        {
            /// <summary>MITカード識別子</summary>
            public string MitCardIdentifier { get; set; }

            public override bool Equals(object obj)
            {
                var other = obj as CardListItem;
                // Identifiers are compared ordinally and case-sensitively with ==.
                return other != null && this.MitCardIdentifier == other.MitCardIdentifier;
            }
        }
    }
}
