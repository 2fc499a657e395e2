/*
 * Defines the request and result for reading credit-card data registered to a card. The request
 * pairs a business-type code from BusinessTypes with one card identifier. The result holds the
 * card's name, its own credit card and a list of other card users' credit cards. Result types
 * override Equals so whole results compare field by field, with the other-card list compared in
 * order.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using TorvaRia.MitSdk;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
// ReSharper disable all

namespace TorvaRia.MitSdk
{
    public sealed class GetRegisteredCreditCardInfoParameters
    {
        /// <summary>
        /// Plain string. BusinessTypes offers the known codes as static readonly fields, which
        /// cannot serve as switch case labels.
        /// </summary>
        public string BusinessType { get; set; }
        public CardListItem CardList { get; set; }

        public static class BusinessTypes
        {
            /// <summary>
            /// クレジットカード設定
            /// </summary>
            public static readonly string CREDIT_CARD_SETTING = "02";

            /// <summary>
            /// カード追加
            /// </summary>
            public static readonly string CARD_ADDITION = "03";
        }

        public sealed class CardListItem
        {
            public string MitCardIdentifier { get; set; }
        }
    }

    public sealed class GetRegisteredCreditCardInfoResult
    {
        public CardListResponse CardList { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as GetRegisteredCreditCardInfoResult;
            return other != null &&
                EqualityComparer<CardListResponse>.Default.Equals(CardList, other.CardList);
        }

        public sealed class CardListResponse
        {
            public string MitCardIdentifier { get; set; }
            public string ICCardName { get; set; }
            public CreditCardResponse CreditCard { get; set; }
            public List<OtherCreditCardListResponse> OtherCreditCardList { get; set; }

            public override bool Equals(object obj)
            {
                var other = obj as CardListResponse;
                // The list clause accepts both lists null, or both non-null with matching elements
                // in order. A null list never equals an empty one, so code that builds results for
                // comparison must treat empty and null the same way on both sides.
                return other != null &&
                    MitCardIdentifier == other.MitCardIdentifier &&
                    ICCardName == other.ICCardName &&
                    EqualityComparer<CreditCardResponse>.Default.Equals(CreditCard, other.CreditCard) &&
                    (OtherCreditCardList == null && other.OtherCreditCardList == null ||
                    OtherCreditCardList != null && other.OtherCreditCardList != null &&
                    OtherCreditCardList.SequenceEqual(other.OtherCreditCardList));
            }

            /// <summary>
            /// This type and OtherCreditCardListResponse.CreditCardResponse have the same fields
            /// but are distinct types. Because Equals casts with as, an instance of one never
            /// equals an instance of the other.
            /// </summary>
            public sealed class CreditCardResponse
            {
                public string BrandType { get; set; }
                public string CardType { get; set; }
                /// <summary>
                /// CardNumber and CardPeriod are compared as exact strings, so any difference in
                /// spacing or separators makes two cards unequal.
                /// </summary>
                public string CardNumber { get; set; }
                public string CardPeriod { get; set; }

                public override bool Equals(object obj)
                {
                    var other = obj as CreditCardResponse;
                    return other != null &&
                        BrandType == other.BrandType &&
                        CardType == other.CardType &&
                        CardNumber == other.CardNumber &&
                        CardPeriod == other.CardPeriod;
                }
            }

            public sealed class OtherCreditCardListResponse
            {
                /// <summary>
                /// Compared with == as an int; an unset value is 0 and matches another unset
                /// instance.
                /// </summary>
                public int CardUserNumber { get; set; }
                public string CardICCardName { get; set; }
                public CreditCardResponse CreditCard { get; set; }

                /// <summary>
                /// SequenceEqual matches elements of OtherCreditCardList through this override, so
                /// an entry matches only when the number, the name and the nested credit card all
                /// agree.
                /// </summary>
                public override bool Equals(object obj)
                {
                    var other = obj as OtherCreditCardListResponse;
                    return other != null &&
                        CardUserNumber == other.CardUserNumber &&
                        CardICCardName == other.CardICCardName &&
                        EqualityComparer<CreditCardResponse>.Default.Equals(CreditCard, other.CreditCard);
                }

                public sealed class CreditCardResponse
                {
                    public string BrandType { get; set; }
                    public string CardType { get; set; }
                    public string CardNumber { get; set; }
                    public string CardPeriod { get; set; }

                    public override bool Equals(object obj)
                    {
                        var other = obj as CreditCardResponse;
                        return other != null &&
                            BrandType == other.BrandType &&
                            CardType == other.CardType &&
                            CardNumber == other.CardNumber &&
                            CardPeriod == other.CardPeriod;
                    }
                }
            }
        }
    }
}
