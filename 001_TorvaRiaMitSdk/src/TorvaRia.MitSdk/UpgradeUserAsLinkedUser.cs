/*
 * Defines the request and result for upgrading a user through a linked authentication. The request
 * sends a card identifier plus an authentication code, a nonce and a code verifier. The result
 * returns a login block with a no-password flag and a group user number. Only the result types
 * override Equals, each level delegating downward, so results compare by value and requests by
 * reference.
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
    public sealed class UpgradeUserAsLinkedUserParameters
    {
        public  CardListItem CardList { get; set; }
        public LinkauthenticationDetailsInfo Linkauthentication { get; set; }

        public sealed class CardListItem
        {
            public string MitCardIdentifier { get; set; }
        }

        public sealed class LinkauthenticationDetailsInfo
        {
            public string AuthenticationCode { get; set; }
            public string Nonce { get; set; }
            public string CodeVerifier { get; set; }
        }
    }

    public sealed class UpgradeUserAsLinkedUserResult
    {
        public AuthenticationInfo Authenticaiton { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as UpgradeUserAsLinkedUserResult;
            // Returns false for null or another type; a null Authenticaiton equals only another
            // null.
            return other != null &&
                EqualityComparer<AuthenticationInfo>.Default.Equals(Authenticaiton, other.Authenticaiton);
        }

        public sealed class AuthenticationInfo
        {
            public LoginInfo Login { get; set; }

            public override bool Equals(object obj)
            {
                var other = obj as AuthenticationInfo;
                return other != null &&
                    EqualityComparer<LoginInfo>.Default.Equals(Login, other.Login);
            }

            public sealed class LoginInfo
            {
                /// <summary>
                /// Value-type fields, so an absent value reads as false and 0 and compares equal to
                /// another unset LoginInfo.
                /// </summary>
                public bool NonPasswordFlg { get; set; }
                public int GroupUserNumber { get; set; }

                public override bool Equals(object obj)
                {
                    var other = obj as LoginInfo;
                    return other != null &&
                        NonPasswordFlg == other.NonPasswordFlg &&
                        GroupUserNumber == other.GroupUserNumber;
                }
            }
        }
    }
}
