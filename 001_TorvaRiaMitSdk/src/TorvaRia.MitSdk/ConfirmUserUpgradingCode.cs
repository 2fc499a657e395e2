/*
 * Models the result of confirming a user-upgrading code: a list of cards, each with group and
 * personal user data, plus the one-time code returned under Authentication. Every nested response
 * type overrides Equals, so a whole result compares by value. Lists compare element by element in
 * order, nested objects through EqualityComparer<T>.Default, and strings by ordinal content.
 * String constants nested beside ICCardType and Gender give values for those fields.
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
    public sealed class ConfirmUserUpgradingCodeResult
    {
        public List<CardListItem> CardList { get; set; }
        public AuthenticationResponse Authentication { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as ConfirmUserUpgradingCodeResult;
            // && binds tighter than ||, so the list part reads: both null, or both non-null and
            // SequenceEqual. An empty list and a null list are therefore unequal. Lists [a, b] and
            // [b, a] are also unequal because SequenceEqual checks order.
            return other != null &&
                (CardList == null && other.CardList == null ||
                CardList != null && other.CardList != null && CardList.SequenceEqual(other.CardList)) &&
                EqualityComparer<AuthenticationResponse>.Default.Equals(Authentication, other.Authentication);
        }

        public sealed class CardListItem
        {
            public string MitCardIdentifier { get; set; }
            public UserInfoResponse UserInfo { get; set; }

            /// <summary>
            /// SequenceEqual above uses the default comparer, which calls this override, so list
            /// elements match only when the identifier and the nested user info both match.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as CardListItem;
                return other != null &&
                    MitCardIdentifier == other.MitCardIdentifier &&
                    EqualityComparer<UserInfoResponse>.Default.Equals(UserInfo, other.UserInfo);
            }

            public sealed class UserInfoResponse
            {
                public GroupResponse Group { get; set; }
                public PersonalResponse Personal { get; set; }

                public override bool Equals(object obj)
                {
                    var other = obj as UserInfoResponse;
                    return other != null &&
                        EqualityComparer<GroupResponse>.Default.Equals(Group, other.Group) &&
                        EqualityComparer<PersonalResponse>.Default.Equals(Personal, other.Personal);
                }

                public sealed class GroupResponse
                {
                    /// <summary>
                    /// Compared as a raw string in Equals, so values that differ only in letter
                    /// case, such as an ICCardTypes constant written in another casing, make two
                    /// groups unequal.
                    /// </summary>
                    public string ICCardType { get; set; }

                    public override bool Equals(object obj)
                    {
                        var other = obj as GroupResponse;
                        return other != null &&
                            ICCardType == other.ICCardType;
                    }

                    /// <summary>
                    /// The fields are static readonly rather than const, so they cannot appear as
                    /// case labels in a switch; compare them with == or string.Equals instead.
                    /// </summary>
                    public static class ICCardTypes
                    {
                        /// <summary>
                        /// FeliCaと鍵情報のみ
                        /// </summary>
                        public static readonly string ANONYMOUS_CARD = "anonymous";

                        /// <summary>
                        /// FeliCaと鍵情報とユーザー情報
                        /// </summary>
                        public static readonly string PERSONALIZED_CARD = "personalized";

                        /// <summary>
                        /// 定期券以外のカード
                        /// </summary>
                        public static readonly string COMMUTER_PASS_1 = "commuterPass1";

                        /// <summary>
                        /// 定期券カード
                        /// </summary>
                        public static readonly string COMMUTER_PASS_2 = "commuterPass2";

                        /// <summary>
                        /// 鍵情報非取得
                        /// </summary>
                        public static readonly string UNKNOWN_CARD = "unknown";
                    }
                }

                public sealed class PersonalResponse
                {
                    public string LastNameKana { get; set; }
                    public string FirstNameKana { get; set; }
                    public string Birthday { get; set; }
                    public string Gender { get; set; }
                    public string PhoneNumber { get; set; }

                    /// <summary>
                    /// Birthday, Gender and PhoneNumber are plain strings with no parsing, so the
                    /// same date written in two formats compares as unequal.
                    /// </summary>
                    public override bool Equals(object obj)
                    {
                        var other = obj as PersonalResponse;
                        return other != null &&
                            LastNameKana == other.LastNameKana &&
                            FirstNameKana == other.FirstNameKana &&
                            Birthday == other.Birthday &&
                            Gender == other.Gender &&
                            PhoneNumber == other.PhoneNumber;
                    }

                    /// <summary>
                    /// Holds the same values as the Genders classes in the other request types, but
                    /// it is a separate type; changing one does not change the others.
                    /// </summary>
                    public static class Genders
                    {
                        /// <summary>
                        /// 男性
                        /// </summary>
                        public static readonly string MAN = "man";

                        /// <summary>
                        /// 女性
                        /// </summary>
                        public static readonly string WOMAN = "woman";
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the one-time code one level down under ConfirmCode; a null ConfirmCode equals only
        /// another null.
        /// </summary>
        public sealed class AuthenticationResponse
        {
            public ConfirmCodeResponse ConfirmCode { get; set; }

            public override bool Equals(object obj)
            {
                var other = obj as AuthenticationResponse;
                return other != null &&
                    EqualityComparer<ConfirmCodeResponse>.Default.Equals(ConfirmCode, other.ConfirmCode);
            }

            public sealed class ConfirmCodeResponse
            {
                public string OneTimeCode { get; set; }

                public override bool Equals(object obj)
                {
                    var other = obj as ConfirmCodeResponse;
                    return other != null &&
                        OneTimeCode == other.OneTimeCode;
                }
            }
        }
    }
}
