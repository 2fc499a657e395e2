/*
 * Describes the input and output of card recovery. The parameters hold a single card ID entry,
 * while the result returns a list of cards, each optionally carrying pocket information with one
 * completed-pocket record. Result equality runs from the list down through each nested level to
 * the record's ten fields, handling null the same way at every step.
 */
namespace TorvaRia.MitSdk;

using System.Collections.Generic;
using System.Linq;


/// <summary>
/// RecoverICCard メソッドのパラメーター。
/// </summary>
public sealed class RecoverICCardParameters
{

    /// <summary>
    /// カードリスト
    /// </summary>
    public CardListItem? CardList { get; set; }


    /// <summary>
    /// Unlike the result, the parameters hold one entry rather than a list, and this type defines
    /// no Equals, so it compares by reference.
    /// </summary>
    public sealed class CardListItem
    {

        /// <summary>
        /// MIT 方式カード ID
        /// </summary>
        public string? MitCardIdentifier { get; set; }
    }
}


/// <summary>
/// RecoverICCard メソッドの結果。
/// </summary>
public sealed class RecoverICCardResult
{

    /// <summary>
    /// カードリスト
    /// </summary>
    public List<CardListItem>? CardList { get; set; }


    /// <summary>
    /// Both lists null counts as equal and one null as unequal. Otherwise SequenceEqual checks
    /// length and order, calling CardListItem.Equals per element, so a reordered list is unequal.
    /// </summary>
    public override bool Equals(object? obj)
        => obj is RecoverICCardResult r
            && ((CardList == null && r.CardList == null) || (CardList != null && r.CardList != null && CardList.SequenceEqual(r.CardList)));


    public sealed class CardListItem
    {

        /// <summary>
        /// MIT 方式カード ID
        /// </summary>
        public string? MitCardIdentifier { get; set; }

        /// <summary>
        /// ポケットカード情報
        /// </summary>
        public PocketInfoResponse? PocketInfo { get; set; }


        /// <summary>
        /// EqualityComparer.Default treats two null PocketInfo values as equal and one null as
        /// unequal, and otherwise dispatches to PocketInfoResponse.Equals.
        /// </summary>
        public override bool Equals(object? obj)
            => obj is CardListItem i
                && MitCardIdentifier == i.MitCardIdentifier
                && EqualityComparer<PocketInfoResponse?>.Default.Equals(PocketInfo, i.PocketInfo);


        /// <summary>
        /// Holds a single completed-pocket record. Any property added here must also be added to
        /// Equals below to take part in comparison.
        /// </summary>
        public sealed class PocketInfoResponse
        {

            /// <summary>
            /// 完了 Pocket 情報
            /// </summary>
            public CompleteInfoResponse? CompleteInfo { get; set; }


            /// <summary>
            /// Equal when both CompleteInfo values are null, or when CompleteInfoResponse.Equals
            /// matches the two records.
            /// </summary>
            public override bool Equals(object? obj)
                => obj is PocketInfoResponse r
                    && EqualityComparer<CompleteInfoResponse?>.Default.Equals(CompleteInfo, r.CompleteInfo);


            /// <summary>
            /// Dates are kept as strings, so LimitDate and CompleteDate are compared as text rather
            /// than as dates.
            /// </summary>
            public sealed class CompleteInfoResponse
            {

                /// <summary>
                /// ポケットID
                /// </summary>
                public int PocketID { get; set; }

                /// <summary>
                /// リクエストID
                /// </summary>
                public string? RequestID { get; set; }

                /// <summary>
                /// サービス名
                /// </summary>
                public string? ServiceName { get; set; }

                /// <summary>
                /// 店舗名
                /// </summary>
                public string? ShopName { get; set; }

                /// <summary>
                /// 金額
                /// </summary>
                public int Amount { get; set; }

                /// <summary>
                /// 有効期限
                /// </summary>
                public string? LimitDate { get; set; }

                /// <summary>
                /// お知らせ日
                /// </summary>
                public string? CompleteDate { get; set; }

                /// <summary>
                /// 連携パラメーター
                /// </summary>
                public string? AddInfo { get; set; }

                /// <summary>
                /// リンクボタン表示フラグ
                /// </summary>
                public bool IsLinkButtonDisplay { get; set; }

                /// <summary>
                /// 戻り先URL
                /// </summary>
                public string? ReturnUrl { get; set; }


                /// <summary>
                /// All ten fields must match, and strings use ordinal, case-sensitive ==. Two
                /// records with Amount 500 and 501 but otherwise identical are unequal.
                /// </summary>
                public override bool Equals(object? obj)
                    => obj is CompleteInfoResponse r
                        && PocketID == r.PocketID
                        && RequestID == r.RequestID
                        && ServiceName == r.ServiceName
                        && ShopName == r.ShopName
                        && Amount == r.Amount
                        && LimitDate == r.LimitDate
                        && CompleteDate == r.CompleteDate
                        && AddInfo == r.AddInfo
                        && IsLinkButtonDisplay == r.IsLinkButtonDisplay
                        && ReturnUrl == r.ReturnUrl;
            }
        }
    }
}
