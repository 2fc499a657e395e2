/*
 * Models the result of receiving a pocket balance as a list of cards, each with the completed
 * pocket's details. Every level has value-based equality that walks down through the nested types.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// ポケット残高受取り結果
    /// </summary>
    public sealed class ReceivePocketValueResult
    {
        public List<CardListItem> CardList { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as ReceivePocketValueResult;
            // Equal when both lists are null, or when both are non-null and equal item by item in
            // order; null against an empty list is unequal.
            return other != null &&
                   (this.CardList == null && other.CardList == null || this.CardList != null && other.CardList != null && this.CardList.SequenceEqual(other.CardList));
        }

        public sealed class CardListItem
        {
            public string MitCardIdentifier { get; set; }

            public CompleteInfoResponse CompleteInfo { get; set; }

            public override bool Equals(object obj)
            {
                var other = obj as CardListItem;
                // CompleteInfo goes through the default comparer, so two null entries match and a
                // null entry against a non-null one does not.
                return other != null && this.MitCardIdentifier == other.MitCardIdentifier &&
                       EqualityComparer<CompleteInfoResponse>.Default.Equals(this.CompleteInfo, other.CompleteInfo);
            }

            public sealed class CompleteInfoResponse
            {
                public int PocketID { get; set; }

                public string RequestID { get; set; }

                public string ServiceName { get; set; }

                public string ShopName { get; set; }

                public int Amount { get; set; }

                public string LimitDate { get; set; }

                public string CompleteDate { get; set; }

                public string AddInfo { get; set; }

                public bool IsLinkButtonDisplay { get; set; }

                public string ReturnUrl { get; set; }

                public override bool Equals(object obj)
                {
                    var other = obj as CompleteInfoResponse;
                    // All ten fields must match, including IsLinkButtonDisplay and ReturnUrl. Two
                    // completions with identical amounts and dates but different return URLs are
                    // unequal.
                    return other != null &&
                           this.PocketID == other.PocketID &&
                           this.RequestID == other.RequestID &&
                           this.ServiceName == other.ServiceName &&
                           this.ShopName == other.ShopName &&
                           this.Amount == other.Amount &&
                           this.LimitDate == other.LimitDate &&
                           this.CompleteDate == other.CompleteDate &&
                           this.AddInfo == other.AddInfo &&
                           this.IsLinkButtonDisplay == other.IsLinkButtonDisplay &&
                           this.ReturnUrl == other.ReturnUrl;
                }
            }
        }
    }
}
