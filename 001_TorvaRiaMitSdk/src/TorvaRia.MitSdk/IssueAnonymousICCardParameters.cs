/*
 * Request body for issuing a card ID for an anonymous IC card. It holds one card entry, with a
 * settlement mode, a token and a charged stored-value amount, plus a description and detail rows
 * for the issued card. All members are settable properties with no checks, so any field may stay
 * null, or zero for ints, until the caller fills it.
 */
using System.Collections.Generic;
using static TorvaRia.MitSdk.IssueAnonymousICCardParameters.CardListItem;
using static TorvaRia.MitSdk.IssueAnonymousICCardParameters.IssuedCardDetailsInfo;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// [IssueAnonymousICCard] 記名式切替時のカード新規ID発行 API のリクエストパラメータ。
    /// </summary>
    public sealed class IssueAnonymousICCardParameters
    {
        public sealed class CardListItem
        {
            public sealed class SettlementIssuedInfo
            {
                public static class Modes
                {
                    /// <summary>
                    /// Only applePay is listed here; Mode is a plain string, so nothing in this
                    /// class stops another value being assigned.
                    /// </summary>
                    public static readonly string
                        APPLE_PAY = "applePay";
                }

                public string Mode { get; set; }
                public string Token { get; set; }
            }

            public sealed class SfAmountInfo
            {
                /// <summary>
                /// Being an int, this reads 0 when never set rather than being absent.
                /// </summary>
                public int ChargedAmount { get; set; }
            }

            public SettlementIssuedInfo SettlementInfo { get; set; }
            public SfAmountInfo SfInfo { get; set; }
        }

        /// <summary>
        /// 複数種別がある場合は、Items[]配列に1つずつ明細を入れる事ができます。（現在は1固定です。）
        /// </summary>
        public sealed class IssuedCardDetailsInfo
        {
            public sealed class CardDetailsItem
            {
                public string Title { get; set; }
                public string Value { get; set; }
            }

            public string CardDescription { get; set; }
            /// <summary>
            /// Stays null unless assigned; each entry is a title/value pair, and any count,
            /// including zero, is allowed.
            /// </summary>
            public List<CardDetailsItem> CardDetails { get; set; }
        }

        public CardListItem CardList { get; set; }
        public IssuedCardDetailsInfo IssuedCardInfo { get; set; }
    }
}
