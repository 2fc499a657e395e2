/*
 * Describes the request and response shapes for a refund-status check on one card. The parameters
 * carry only a card identifier. The result nests the identifier, user details and two status
 * flags. Result types compare by value, with each level delegating to the next through
 * EqualityComparer<T>.Default, so two results are equal when every nested field matches and a null
 * matches only a null.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using TorvaRia.MitSdk;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Security.Cryptography;
// ReSharper disable all

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// Has no Equals override, so two instances compare by reference; CardList holds one item, not
    /// a collection.
    /// </summary>
    public sealed class CheckRefundStatusParameters
    {
        public CardListeItem CardList { get; set; }

        public sealed class CardListeItem
        {
            public string MitCardIdentifier { get; set; }
        }
    }

    public sealed class CheckRefundStatusResult
    {
        public CardListItem CardList { get; set; }

        /// <summary>
        /// Casting with as makes a null or non-result argument return false.
        /// EqualityComparer&lt;T&gt;.Default treats two null CardList values as equal and one null
        /// as unequal before it calls the nested Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as CheckRefundStatusResult;
            return other != null &&
                EqualityComparer<CardListItem>.Default.Equals(CardList, other.CardList);
        }

        public sealed class CardListItem
        {
            public string MitCardIdentifier { get; set; }
            public UserDetailsInfo UserInfo { get; set; }

            public override bool Equals(object obj)
            {
                var other = obj as CardListItem;
                return other != null &&
                    MitCardIdentifier == other.MitCardIdentifier &&
                    EqualityComparer<UserDetailsInfo>.Default.Equals(UserInfo, other.UserInfo);
            }

            public sealed class UserDetailsInfo
            {
                public StatusInfo Status { get; set; }

                public override bool Equals(object obj)
                {
                    var other = obj as UserDetailsInfo;
                    return other != null &&
                        EqualityComparer<StatusInfo>.Default.Equals(Status, other.Status);
                }

                public sealed class StatusInfo
                {
                    public bool HasICCardPocket { get; set; }
                    public bool LastICCardFlg { get; set; }

                    public override bool Equals(object obj)
                    {
                        var other = obj as StatusInfo;
                        return other != null &&
                            HasICCardPocket == other.HasICCardPocket &&
                            LastICCardFlg == other.LastICCardFlg;
                    }
                }
            }
        }
    }
}
