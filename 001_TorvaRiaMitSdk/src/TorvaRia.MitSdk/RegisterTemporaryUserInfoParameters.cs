using static TorvaRia.MitSdk.RegisterTemporaryUserInfoParameters.AuthenticationInfo;
using static TorvaRia.MitSdk.RegisterTemporaryUserInfoParameters.AuthenticationInfo.ConfirmCodeInfo;
using static TorvaRia.MitSdk.RegisterTemporaryUserInfoParameters.CardListItem;
using static TorvaRia.MitSdk.RegisterTemporaryUserInfoParameters.CardListItem.UserDetailsInfo;
using static TorvaRia.MitSdk.RegisterTemporaryUserInfoParameters.CardListItem.UserDetailsInfo.PersonalInfo;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// 仮会員登録 API のリクエストパラメータ。
    /// </summary>
    public sealed class RegisterTemporaryUserInfoParameters
    {
        /// <summary>
        /// カードリスト情報
        /// </summary>
        public sealed class CardListItem
        {
            /// <summary>
            /// ユーザ情報。
            /// </summary>
            public sealed class UserDetailsInfo
            {
                /// <summary>
                /// グループ情報。
                /// </summary>
                public sealed class GroupInfo
                {
                    /// <summary>
                    /// ICカード名（1～12） usr_trm_grpr
                    /// </summary>
                    public string ICCardName { get; set; }
                }

                /// <summary>
                /// 個人情報。
                /// </summary>
                public sealed class PersonalInfo
                {
                    /// <summary>
                    /// 性別の値
                    /// </summary>
                    /// <remarks>
                    /// <para>性別を以下の値で表します。</para>
                    /// <para>    男性 ： man</para>
                    /// <para>    女性 ： woman</para>
                    /// </remarks>
                    public static class Genders
                    {
                        /// <summary>
                        /// Allowed values for PersonalInfo.Gender. Gender is a plain string, so
                        /// nothing enforces them, and any string or null can still be assigned.
                        /// These are static readonly rather than const, so other assemblies read
                        /// the value at run time instead of copying it in at compile time. A
                        /// changed value therefore takes effect without rebuilding those
                        /// assemblies.
                        /// </summary>
                        public static readonly string
                            MAN = "man",
                            WOMAN = "woman";
                    }

                    /// <summary>
                    /// フリカナ（姓）（全角10字） usr_kjn_nm_knj_s
                    /// </summary>
                    public string LastNameKana { get; set; }

                    /// <summary>
                    /// フリカナ（名）（全角10字） usr_kjn_nm_knj_m
                    /// </summary>
                    public string FirstNameKana { get; set; }

                    /// <summary>
                    /// 誕生日 usr_brt_dp
                    /// </summary>
                    public string Birthday { get; set; }

                    /// <summary>
                    /// 性別 usr_sx
                    /// </summary>
                    public string Gender { get; set; }

                    /// <summary>
                    /// 郵便番号 adr_pst_nm
                    /// </summary>
                    public string ZipCode { get; set; }

                    /// <summary>
                    /// 電話番号 adr_tel_no
                    /// </summary>
                    public string PhoneNumber { get; set; }

                    /// <summary>
                    /// メールアドレス adr_inn_mb_adr
                    /// </summary>
                    public string MailAddress { get; set; }

                    /// <summary>
                    /// ICカードパスワード usr_pas_nmb
                    /// </summary>
                    public string ICCardPasswordAfter { get; set; }
                }

                /// <summary>
                /// グループ情報。
                /// </summary>
                public GroupInfo Group { get; set; }

                /// <summary>
                /// 個人情報。
                /// </summary>
                public PersonalInfo Personal { get; set; }
            }

            /// <summary>
            /// ユーザ情報。
            /// </summary>
            public UserDetailsInfo UserInfo { get; set; }
        }

        /// <summary>
        /// 認証情報
        /// </summary>
        public sealed class AuthenticationInfo
        {
            /// <summary>
            /// Holds the one-time code sent under Authentication. No member of these parameter
            /// classes is validated or given a default, so each one stays null until it is set.
            /// Nested objects such as ConfirmCode must be created by the caller before their
            /// properties can be assigned.
            /// </summary>
            public sealed class ConfirmCodeInfo
            {
                /// <summary>
                /// ワンタイムパスワード
                /// </summary>
                public string OneTimeCode { get; set; }
            }

            /// <summary>
            /// ConfirmCode
            /// </summary>
            public ConfirmCodeInfo ConfirmCode { get; set; }
        }

        /// <summary>
        /// カードリスト情報
        /// </summary>
        public CardListItem CardList { get; set; }

        /// <summary>
        /// 認証情報
        /// </summary>
        public AuthenticationInfo Authentication { get; set; }
    }
}
