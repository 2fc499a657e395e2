/*
 * Request body for one call that both registers a new member and issues an IC card. It is split
 * into five independent sections: a card entry with settlement and charged amount, a temporary
 * user number, a one-time confirmation code and key, a credit card registration choice, and card
 * details. Each section is a nested class of settable properties with no validation, so any
 * section may be null or left at defaults. The static usings bring the nested types into scope, so
 * they can be named without the outer class prefix.
 */
using System.Collections.Generic;
using static TorvaRia.MitSdk.SignUpAndIssueICCardParameters.AuthenticationInfo;
using static TorvaRia.MitSdk.SignUpAndIssueICCardParameters.CardListItem;
using static TorvaRia.MitSdk.SignUpAndIssueICCardParameters.CreditCardInfo;
using static TorvaRia.MitSdk.SignUpAndIssueICCardParameters.IssuedNewCardInfo;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// <para>[SignUpAndIssueICCard] 新規会員登録と新規IC発行 API のリクエストパラメータ。</para>
    /// <para>一つのAPIで行う複数の処理が行う事項を以下に分割しています。</para>
    /// <para>CardList,UserInfoTemp,Authentication,CreditCardRegisterInfo,IssuedCardInfo</para>
    /// </summary>
    public sealed class SignUpAndIssueICCardParameters
    {
        public sealed class CardListItem
        {
            public sealed class IssuedCardSettlementInfo
            {
                public static class Modes
                {
                    /// <summary>
                    /// Expected values for Mode; Mode itself accepts any string, including null.
                    /// </summary>
                    public static readonly string
                        CREDIT_CARD = "creditCard",
                        APPLE_PAY = "applePay";
                }

                public string Mode { get; set; }
                public string Token { get; set; }
            }

            public sealed class IssuedCardSfInfo
            {
                /// <summary>
                /// Int, so an unset amount reads 0 rather than absent.
                /// </summary>
                public int ChargedAmount { get; set; }
            }

            public IssuedCardSettlementInfo SettlementInfo { get; set; }
            public IssuedCardSfInfo SfInfo { get; set; }
        }

        public sealed class UserInfoTemporary
        {
            /// <summary>
            /// Int, defaulting to 0 when the caller does not assign it.
            /// </summary>
            public int UserNumberTemp { get; set; }
        }

        public sealed class AuthenticationInfo
        {
            public sealed class IssuedCardConfirmCode
            {
                /// <summary>
                /// OneTimeCode and OneTimeKey sit together in ConfirmCode; both are plain strings,
                /// and nothing here checks their format.
                /// </summary>
                public string OneTimeCode { get; set; }
                public string OneTimeKey { get; set; }
            }

            public IssuedCardConfirmCode ConfirmCode { get; set; }
        }

        public sealed class CreditCardInfo
        {
            /// <summary>
            /// Bool, so it reads false unless set; the number beside it is a string.
            /// </summary>
            public bool CreditCardRegisterSelect { get; set; }
            public string CreditCardRegisterNumber { get; set; }
        }

        public sealed class IssuedNewCardInfo
        {
            public sealed class CardDetailsItem
            {
                public string Title { get; set; }
                public string Value { get; set; }
            }

            public string CardDescription { get; set; }
            /// <summary>
            /// Stays null unless assigned; each entry is a title/value pair.
            /// </summary>
            public List<CardDetailsItem> CardDetails { get; set; }
        }

        /// <summary>
        /// 複数種別がある場合は、Items[]配列に1つずつ明細を入れる事ができます。（現在は1固定です。）
        /// </summary>
        public CardListItem CardList { get; set; }

        /// <summary>
        /// 仮会員情報。
        /// </summary>
        public UserInfoTemporary UserInfoTemp { get; set; }

        /// <summary>
        /// 認証関連の情報。
        /// </summary>
        public AuthenticationInfo Authentication { get; set; }

        /// <summary>
        /// クレジットカード情報。
        /// </summary>
        public CreditCardInfo CreditCardRegisterInfo { get; set; }

        /// <summary>
        /// 発行するICカードに関する情報。
        /// </summary>
        public IssuedNewCardInfo IssuedCardInfo { get; set; }
    }
}
