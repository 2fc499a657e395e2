namespace TorvaRia.MitSdk;

using System.Collections.Generic;
using System.Linq;


/// <summary>
/// ReadDeviceICCardIdentifiers メソッドの結果。
/// </summary>
public sealed class ReadDeviceICCardIdentifiersResult
{

    /// <summary>
    /// カードリスト
    /// </summary>
    public List<CardListItem>? CardList { get; set; }

    /// <summary>
    /// 所属アカウント
    /// </summary>
    public string? CurrentAccountHash { get; set; }


    /// <summary>
    /// CurrentAccountHash takes no part in equality. Lists match only when both are null or hold
    /// equal items in the same order; a null list never equals an empty one.
    /// </summary>
    public override bool Equals(object? obj)
        => obj is ReadDeviceICCardIdentifiersResult r
            && ((CardList == null && r.CardList == null) || (CardList != null && r.CardList != null && CardList.SequenceEqual(r.CardList)));


    public sealed class CardListItem
    {

        /// <summary>
        /// MIT 方式カード ID
        /// </summary>
        public string? MitCardIdentifier { get; set; }

        /// <summary>
        /// デバイスに表示するカード状態 Android 用
        /// </summary>
        public int? CardStatusAndroid { get; set; }

        /// <summary>
        /// デバイスに表示するカード状態 iOS 用
        /// </summary>
        public int? CardStatusIOS { get; set; }

        /// <summary>
        /// メインカードフラグ
        /// </summary>
        public bool? IsMainCard { get; set; }

        /// <summary>
        /// PASS URL
        /// </summary>
        public string? PassUrl { get; set; }


        /// <summary>
        /// All five fields must match, and a null nullable field matches only another null.
        /// </summary>
        public override bool Equals(object? obj)
            => obj is CardListItem i
                && MitCardIdentifier == i.MitCardIdentifier
                && CardStatusAndroid == i.CardStatusAndroid
                && CardStatusIOS == i.CardStatusIOS
                && IsMainCard == i.IsMainCard
                && PassUrl == i.PassUrl;
    }
}
