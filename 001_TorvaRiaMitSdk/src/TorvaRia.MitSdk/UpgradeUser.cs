/*
 * Defines the request for upgrading a user on a card: the card identifier with the personal
 * details to register, and the one-time code under Authentication. Every field is a plain string
 * and the types hold no validation, so the limits stated in the existing comments, such as name
 * length, are not enforced here.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using TorvaRia.MitSdk;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using System.Security.Cryptography;
// ReSharper disable all

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// No Equals override, so instances compare by reference.
    /// </summary>
    public sealed class UpgradeUserParameters
    {
        public CardListItem CardList { get; set; }
        public AuthenticationInfo Authentication { get; set; }

        public sealed class CardListItem
        {
            /// <summary>
            /// CardList holds a single item, not a collection.
            /// </summary>
            public string MitCardIdentifier { get; set; }
            public UserIssuedInfo UserInfo { get; set; }

            public sealed class UserIssuedInfo
            {
                public PersonalInfo Personal { get; set; }

                /// <summary>
                /// All eight properties are strings with no checks in the setters, so values
                /// outside the rules noted on LastNameKana and FirstNameKana are stored as given.
                /// </summary>
                public sealed class PersonalInfo
                {
                    /// <summary>
                    /// 姓_カタカナ
                    /// 全角1-20字
                    /// 半角カナ禁止
                    /// 改行禁止
                    /// </summary>
                    public string LastNameKana { get; set; }

                    /// <summary>
                    /// 名
                    /// 半角カナ禁止
                    /// 改行禁止
                    /// 全角1-20字
                    /// </summary>
                    public string FirstNameKana { get; set; }

                    /// <summary>
                    /// 生年月日
                    /// </summary>
                    public string Birthday { get; set; }

                    /// <summary>
                    /// 性別
                    /// </summary>
                    public string Gender { get; set; }

                    /// <summary>
                    /// 郵便番号
                    /// </summary>
                    public string ZipCode { get; set; }

                    /// <summary>
                    /// 電話番号
                    /// </summary>
                    public string PhoneNumber { get; set; }

                    /// <summary>
                    /// メールアドレス
                    /// </summary>
                    public string MailAddress { get; set; }

                    /// <summary>
                    /// ICカードのパスワード
                    /// </summary>
                    public string ICCardPassword { get; set; }

                    /// <summary>
                    /// Gender takes a string; these constants give two values, but nothing
                    /// restricts Gender to them.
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
        /// Distinct from the AuthenticationInfo in UpdateUserInfoParameters although shaped alike,
        /// so values cannot pass between them without copying.
        /// </summary>
        public sealed class AuthenticationInfo
        {
            public ConfirmCodeInfo ConfirmCode { get; set; }

            public sealed class ConfirmCodeInfo
            {
                /// <summary>
                /// ワンタイムコード
                /// </summary>
                public string OneTimeCode { get; set; }
            }
        }
    }
}
