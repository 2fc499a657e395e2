/*
 * Response for the member card issue, holding the issued card identifier and comparing results by
 * value.
 */
using System;
using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// [IssueMemberICCard] 新規IC発行 API のレスポンスパラメータ。
    /// </summary>
    public sealed class IssueMemberICCardResult
    {
        public sealed class CardListResponse
        {
            public string MitCardIdentifier { get; set; }

            public override bool Equals(object obj)
            {
                // Plain string equality: two null identifiers match, and a null or differently
                // typed obj gives false.
                return obj is CardListResponse item && MitCardIdentifier == item.MitCardIdentifier;
            }
        }

        public CardListResponse CardList { get; set; }

        public override bool Equals(object obj)
        {
            return obj is IssueMemberICCardResult item && EqualityComparer<CardListResponse>.Default.Equals(CardList, item.CardList);
        }
    }
}
