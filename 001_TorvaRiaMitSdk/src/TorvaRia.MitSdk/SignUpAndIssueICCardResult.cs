/*
 * Response for the combined sign-up and issue call: login details (a password-less flag and a
 * group user number) under Authentication, and the issued card identifier under CardList. Each
 * nested level overrides Equals to compare its fields by value. The outer Equals chains these
 * through EqualityComparer.Default, so two results are equal only when both sections match, and a
 * null section equals only another null.
 */
using System;
using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// <para>[SignUpAndIssueICCard] 新規会員登録と新規IC発行 API のレスポンスパラメータ。</para>
    /// <para>基本はレスポンスフォーマットのデータ生成要求に必要なスキーマ定義を元に作成します。</para>
    /// </summary>
    public sealed class SignUpAndIssueICCardResult
    {
        public sealed class AuthenticationResponse
        {
            public sealed class LoginResponse
            {
                public bool NonPasswordFlg { get; set; }
                public int GroupUserNumber { get; set; }

                public override bool Equals(object obj)
                {
                    // Both fields must match; a null or non-LoginResponse obj yields false.
                    return obj is LoginResponse item && NonPasswordFlg == item.NonPasswordFlg && GroupUserNumber == item.GroupUserNumber;
                }
            }

            public LoginResponse Login { get; set; }

            public override bool Equals(object obj)
            {
                // Two null Login values count as equal here, while one null against a set value
                // does not.
                return obj is AuthenticationResponse item && EqualityComparer<LoginResponse>.Default.Equals(Login, item.Login);
            }
        }

        public sealed class CardListResponse
        {
            public string MitCardIdentifier { get; set; }

            public override bool Equals(object obj)
            {
                return obj is CardListResponse item && MitCardIdentifier == item.MitCardIdentifier;
            }
        }

        public AuthenticationResponse Authentication { get; set; }
        public CardListResponse CardList { get; set; }

        public override bool Equals(object obj)
        {
            // Both sections must be equal; && short-circuits, so CardList is compared only once
            // Authentication has matched.
            return obj is SignUpAndIssueICCardResult item && EqualityComparer<AuthenticationResponse>.Default.Equals(Authentication, item.Authentication) && EqualityComparer<CardListResponse>.Default.Equals(CardList, item.CardList);
        }
    }
}
