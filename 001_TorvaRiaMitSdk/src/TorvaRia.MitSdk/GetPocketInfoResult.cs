/*
 * Models the pocket information result as a tree of cards, each with unreceived, received and
 * expired pocket lists, and gives every level value-based equality. Equals at each level compares
 * scalars with == and nested objects through the default comparer, which calls the child type's
 * own Equals. A comparison of two results therefore walks the whole tree. Two lists are equal when
 * both are null, or when both are non-null and hold equal items in the same order.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// ポケット情報取得結果
    /// </summary>
    public sealed class GetPocketInfoResult
    {
        public List<CardListItem> CardList { get; set; }

        public override bool Equals(object obj)
        {
            // Example: a null CardList against an empty list is unequal, and lists [A, B] and [B,
            // A] are unequal because SequenceEqual compares position by position.
            var other = obj as GetPocketInfoResult;
            return other != null &&
                   (this.CardList == null && other.CardList == null || this.CardList != null && other.CardList != null && this.CardList.SequenceEqual(other.CardList));
        }

        public sealed class CardListItem
        {
            /// <summary>
            /// Each card entry is matched on this identifier and its pocket info together.
            /// </summary>
            public string MitCardIdentifier { get; set; }

            public PocketInfoResponse PocketInfo { get; set; }

            public override bool Equals(object obj)
            {
                var other = obj as CardListItem;
                // A null PocketInfo on both sides counts as equal; null on only one side does not.
                return other != null &&
                       this.MitCardIdentifier == other.MitCardIdentifier &&
                       EqualityComparer<PocketInfoResponse>.Default.Equals(this.PocketInfo, other.PocketInfo);
            }

            /// <summary>
            /// Groups the three lists. The item types share most fields; only ReceivedListItem adds
            /// CompleteDate.
            /// </summary>
            public sealed class PocketInfoResponse
            {
                public List<UnreceivedListItem> UnreceivedList { get; set; }

                public List<ReceivedListItem> ReceivedList { get; set; }

                public List<ExpiredListItem> ExpiredList { get; set; }

                public override bool Equals(object obj)
                {
                    var other = obj as PocketInfoResponse;
                    // Each of the three lists follows the same null-or-SequenceEqual rule. The
                    // first two are tested together, and ExpiredList is checked only if both pass,
                    // so any mismatch falls through to false.
                    if (other != null)
                    {
                        if ((this.UnreceivedList == null && other.UnreceivedList == null || this.UnreceivedList != null && other.UnreceivedList != null && this.UnreceivedList.SequenceEqual(other.UnreceivedList)) &&
                            (this.ReceivedList == null && other.ReceivedList == null || this.ReceivedList != null && other.ReceivedList != null && this.ReceivedList.SequenceEqual(other.ReceivedList)))
                        {
                            return this.ExpiredList == null && other.ExpiredList == null || this.ExpiredList != null && other.ExpiredList != null && this.ExpiredList.SequenceEqual(other.ExpiredList);
                        }
                    }
                    return false;
                }

                public sealed class UnreceivedListItem
                {
                    public int PocketID { get; set; }

                    public string RequestID { get; set; }

                    public string ServiceName { get; set; }

                    public string ShopName { get; set; }

                    /// <summary>
                    /// Amount is an int and is compared numerically. LimitDate is a string and is
                    /// compared ordinally, so the same date written in two formats is unequal.
                    /// </summary>
                    public int Amount { get; set; }

                    public string LimitDate { get; set; }

                    public string AddInfo { get; set; }

                    public override bool Equals(object obj)
                    {
                        var other = obj as UnreceivedListItem;
                        return other != null &&
                               this.PocketID == other.PocketID &&
                               this.RequestID == other.RequestID &&
                               this.ServiceName == other.ServiceName &&
                               this.ShopName == other.ShopName &&
                               this.Amount == other.Amount &&
                               this.LimitDate == other.LimitDate &&
                               this.AddInfo == other.AddInfo;
                    }
                }

                public sealed class ReceivedListItem
                {
                    public int PocketID { get; set; }

                    public string RequestID { get; set; }

                    public string ServiceName { get; set; }

                    public string ShopName { get; set; }

                    public int Amount { get; set; }

                    public string LimitDate { get; set; }

                    public string CompleteDate { get; set; }

                    public string AddInfo { get; set; }

                    /// <summary>
                    /// CompleteDate takes part in equality here, so two received items that differ
                    /// only in completion date are unequal.
                    /// </summary>
                    public override bool Equals(object obj)
                    {
                        var other = obj as ReceivedListItem;
                        return other != null &&
                               this.PocketID == other.PocketID &&
                               this.RequestID == other.RequestID &&
                               this.ServiceName == other.ServiceName &&
                               this.ShopName == other.ShopName &&
                               this.Amount == other.Amount &&
                               this.LimitDate == other.LimitDate &&
                               this.CompleteDate == other.CompleteDate &&
                               this.AddInfo == other.AddInfo;
                    }
                }

                public sealed class ExpiredListItem
                {
                    public int PocketID { get; set; }

                    public string RequestID { get; set; }

                    public string ServiceName { get; set; }

                    public string ShopName { get; set; }

                    public int Amount { get; set; }

                    public string LimitDate { get; set; }

                    public string AddInfo { get; set; }

                    /// <summary>
                    /// Compares the same seven fields as UnreceivedListItem. Because the cast to
                    /// ExpiredListItem fails for other types, an expired item never equals an
                    /// unreceived item with the same values.
                    /// </summary>
                    public override bool Equals(object obj)
                    {
                        var other = obj as ExpiredListItem;
                        return other != null &&
                               this.PocketID == other.PocketID &&
                               this.RequestID == other.RequestID &&
                               this.ServiceName == other.ServiceName &&
                               this.ShopName == other.ShopName &&
                               this.Amount == other.Amount &&
                               this.LimitDate == other.LimitDate &&
                               this.AddInfo == other.AddInfo;
                    }
                }
            }
        }
    }
}
