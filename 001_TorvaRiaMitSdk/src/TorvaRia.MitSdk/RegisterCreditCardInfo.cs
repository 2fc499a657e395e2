/*
 * Defines the request and result for registering, switching or deleting a credit card on a card.
 * The request combines a business-type code, the card identifier with a nested other-card user
 * number, and a registration number. The result returns only the card identifier and compares by
 * value.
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
    public sealed class RegisterCreditCardInfoParameters
    {
        /// <summary>
        /// Meant to hold one of the BusinessTypes strings, but nothing here checks the value, so
        /// any string is accepted.
        /// </summary>
        public string BusinessType { get; set; }
        public CardListItem CardList { get; set; }
        public CreditCardRegisterInfoItem CreditCardRegisterInfo { get; set; }

        public sealed class BusinessTypes
        {
            /// <summary>
            /// 新規登録
            /// </summary>
            public static readonly string REGISTER_NEWLY = "01";

            /// <summary>
            /// 切り替え登録
            /// </summary>
            public static readonly string REGISTER_DIVERT = "02";

            /// <summary>
            /// 削除
            /// </summary>
            public static readonly string DELETE = "11";
        }

        public sealed class CardListItem
        {
            public string MitCardIdentifier { get; set; }
            public UserIssuedInfo UserInfo { get; set; }

            public sealed class UserIssuedInfo
            {
                public OtherCreditCardListItem OtherCreditCardList { get; set; }
                public sealed class OtherCreditCardListItem
                {
                    /// <summary>
                    /// An int, so an unset CardUserNumber is 0 rather than absent.
                    /// </summary>
                    public int CardUserNumber { get; set; }
                }
            }
        }

        public sealed class CreditCardRegisterInfoItem
        {
            public string CreditCardRegisterNumber { get; set; }
        }
    }

    public sealed class RegisterCreditCardInfoResult
    {
        public CardListResponse CardList { get; set; }

        /// <summary>
        /// A null or different-type argument returns false; two results with a null CardList are
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as RegisterCreditCardInfoResult;
            return other != null &&
                EqualityComparer<CardListResponse>.Default.Equals(CardList, other.CardList);
        }

        public sealed class CardListResponse
        {
            public string MitCardIdentifier { get; set; }

            public override bool Equals(object obj)
            {
                var other = obj as CardListResponse;
                // Identifiers compare with string ==, an ordinal comparison under which two nulls
                // are equal.
                return other != null &&
                    MitCardIdentifier == other.MitCardIdentifier;
            }
        }
    }
}
