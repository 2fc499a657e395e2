/*
 * Request body for issuing a new member IC card. The card entry carries a card identifier, a group
 * card name, a card user number, a settlement mode and token, and a charged amount. Beside it sit
 * an opt-in with a number for registering a credit card, and descriptive card details. Unlike the
 * anonymous request, settlement lists creditCard as well as applePay, and the card entry carries
 * its own MitCardIdentifier. Every member is a settable property with no validation.
 */
using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// [IssueMemberICCard] 新規IC発行 API のリクエストパラメータ。
    /// </summary>
    public sealed class IssueMemberICCardParameters
    {
        public sealed class CardListItem
        {
            public sealed class UserGroupInfo
            {
                public sealed class GroupInfo
                {
                    public string ICCardName { get; set; }
                }

                public sealed class OtherCreditCardListItem
                {
                    public int CardUserNumber { get; set; }
                }

                public GroupInfo Group { get; set; }
                /// <summary>
                /// Holds a single object, not a collection, so only one card user number can be
                /// sent.
                /// </summary>
                public OtherCreditCardListItem OtherCreditCardList { get; set; }
            }

            public sealed class SettlementModeInfo
            {
                public static class Modes
                {
                    /// <summary>
                    /// These are the expected Mode values; Mode is a free string, so nothing
                    /// enforces them.
                    /// </summary>
                    public static readonly string
                        CREDIT_CARD = "creditCard",
                        APPLE_PAY = "applePay";
                }

                public string Mode { get; set; }
                public string Token { get; set; }
            }

            public sealed class SfAmountInfo
            {
                /// <summary>
                /// Int, so it is 0 when the caller never sets it.
                /// </summary>
                public int ChargedAmount { get; set; }
            }

            public string MitCardIdentifier { get; set; }
            public UserGroupInfo UserInfo { get; set; }
            public SettlementModeInfo SettlementInfo { get; set; }
            public SfAmountInfo SfInfo { get; set; }
        }

        public sealed class CreditCardRegisterInfoData
        {
            /// <summary>
            /// A bool, so it reads false unless set; the register number beside it is kept as a
            /// string.
            /// </summary>
            public bool CreditCardRegisterSelect { get; set; }
            public string CreditCardRegisterNumber { get; set; }
        }

        public sealed class IssuedCardDetailsInfo
        {
            public sealed class CardDetailsItem
            {
                public string Title { get; set; }
                public string Value { get; set; }
            }

            public string CardDescription { get; set; }
            public List<CardDetailsItem> CardDetails { get; set; }
        }

        public CardListItem CardList { get; set; }
        public CreditCardRegisterInfoData CreditCardRegisterInfo { get; set; }
        public IssuedCardDetailsInfo IssuedCardInfo { get; set; }
    }
}
