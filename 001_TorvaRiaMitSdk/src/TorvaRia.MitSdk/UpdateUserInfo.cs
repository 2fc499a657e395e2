/*
 * Defines the request for changing user and card information. A business-type code picks the kind
 * of change, CardList carries the card identifier with group and personal fields, and
 * Authentication carries a one-time code. Nothing in the types ties a business type to the fields
 * it needs, so the caller decides which fields to fill for a given code. No type here overrides
 * Equals, so instances compare by reference.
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
    public sealed class UpdateUserInfoParameters
    {
        /// <summary>
        /// Any string is accepted; the BusinessTypes constants list the known codes.
        /// </summary>
        public string BusinessType { get; set; }
        /// <summary>
        /// Holds a single CarListItems instance, not a collection.
        /// </summary>
        public CarListItems CardList { get; set; }
        public AuthenticationInfo Authentication { get; set; }

        /// <summary>
        /// The codes are strings, not numbers, so compare them as strings. Because they are static
        /// readonly rather than const, they cannot be case labels in a switch.
        /// </summary>
        public static class BusinessTypes
        {
            /// <summary>
            /// ユーザー情報変更
            /// </summary>
            public static readonly string UPDATE_USER_INFO = "01";

            /// <summary>
            /// サブメールアドレス削除
            /// </summary>
            public static readonly string DELETE_SUB_MAIL_ADDRESS = "03";

            /// <summary>
            /// メールアドレス変更
            /// </summary>
            public static readonly string UNREGISTERED_SUB_MAIL_ADDRESS = "04";

            /// <summary>
            /// メールアドレス確認（変更なし）
            /// </summary>
            public static readonly string CONFIRM_UNCHANGED_MAIL_ADDRESS = "05";

            /// <summary>
            /// 発行カード名変更
            /// </summary>
            public static readonly string UPDATE_IC_CARD_NAME = "11";

            /// <summary>
            /// パスワード変更
            /// </summary>
            public static readonly string UPDATE_IC_CARD_PASSWORD = "21";

            /// <summary>
            /// 改札専用でのパスワード変更ＩＣカード情報あり
            /// </summary>
            public static readonly string UPDATE_IC_CARD_PASSWORD_FOR_NON_PASS_AUTHORIZATION_WITH_IC_CARD_INFO = "22";

            /// <summary>
            /// 改札専用でのパスワード変更ＩＣカードにアクセスしたことが無い場合
            /// </summary>
            public static readonly string UPDATE_IC_CARD_PASSWORD_FOR_NON_PASS_AUTHORIZATION_WITHOUT_IC_CARD_INFO = "23";

            /// <summary>
            /// 利用規約違反パスワード変更
            /// </summary>
            public static readonly string UPDATE_IC_CARD_PASSWORD_FOR_POLICY_VIOLATION = "24";

            /// <summary>
            /// メール配信設定
            /// </summary>
            public static readonly string UPDATE_MAIL_DELIVERY_SETTINGS = "31";

            /// <summary>
            /// パスワード登録ＩＣカード情報あり
            /// </summary>
            public static readonly string REGISTER_PASSWORD_WITH_IC_CARD_INFO = "41";

            /// <summary>
            /// パスワード登録ＩＣカード情報なし
            /// </summary>
            public static readonly string REGISTER_PASSWORD_WITHOUT_IC_CARD_INFO = "42";
        }

        public sealed class CarListItems
        {
            public string MitCardIdentifier { get; set; }
            public UserDetailsInfo UserInfo { get; set; }

            public sealed class UserDetailsInfo
            {
                public GropuInfo Group { get; set; }
                public PersonalInfo Personal { get; set; }

                public sealed class GropuInfo
                {
                    public string ICCardName { get; set; }
                }

                public sealed class PersonalInfo
                {
                    public string LastNameKana { get; set; }
                    public string FirstNameKana { get; set; }
                    public string Birthday { get; set; }
                    /// <summary>
                    /// Plain string; the nested Genders constants supply values, but no check
                    /// enforces them.
                    /// </summary>
                    public string Gender { get; set; }
                    public string ZipCode { get; set; }
                    public string PhoneNumber { get; set; }
                    public string MailAddress { get; set; }
                    public string ICCardPasswordBefore { get; set; }
                    public string ICCardPasswordAfter { get; set; }
                    /// <summary>
                    /// The Intentions constants below give the two string values for these fields,
                    /// but nothing restricts the fields to them.
                    /// </summary>
                    public string CreditCardExpiredMail { get; set; }
                    public string PassExpiredMail { get; set; }

                    /// <summary>
                    /// A separate type from the Genders classes with the same values in the other
                    /// request and result types.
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

                    public static class Intentions
                    {
                        /// <summary>
                        /// 希望する
                        /// </summary>
                        public static readonly string HOPE = "hope";

                        /// <summary>
                        /// 希望しない
                        /// </summary>
                        public static readonly string NO_HOPE = "nohope";
                    }
                }
            }
        }

        /// <summary>
        /// Shaped like UpgradeUserParameters.AuthenticationInfo but a distinct type, so one cannot
        /// be assigned to the other.
        /// </summary>
        public sealed class AuthenticationInfo
        {
            public ConfirmCodeInfo ConfirmCode { get; set; }

            public sealed  class ConfirmCodeInfo
            {
                /// <summary>
                /// The one-time code is a plain string with no format check.
                /// </summary>
                public string OneTimeCode { get; set; }
            }
        }
    }
}
