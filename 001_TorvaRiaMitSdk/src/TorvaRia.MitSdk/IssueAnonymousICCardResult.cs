/*
 * Response for the anonymous card issue, carrying the new card identifier and comparing results by
 * value rather than by reference.
 */
using System;
using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// [IssueAnonymousICCard] 記名式切替時のカード新規ID発行 API のレスポンスパラメータ。
    /// </summary>
    public sealed class IssueAnonymousICCardResult
    {
        public sealed class CardListResponse
        {
            public string MitCardIdentifier { get; set; }

            public override bool Equals(object obj)
            {
                return obj is CardListResponse item && MitCardIdentifier == item.MitCardIdentifier;
            }
        }

        public CardListResponse CardList { get; set; }

        public override bool Equals(object obj)
        {
            // EqualityComparer.Default counts two null CardList values as equal and one null as
            // unequal, and only then calls CardListResponse.Equals.
            return obj is IssueAnonymousICCardResult item && EqualityComparer<CardListResponse>.Default.Equals(CardList, item.CardList);
        }
    }
}
