/*
 * Defines the request and response shapes for reading IC card information held on the device. The
 * parameters carry a list of card IDs, and the result carries one entry per card with balance and
 * flag values. Only the result types define value equality, which runs from the list down to each
 * entry's fields.
 */
namespace TorvaRia.MitSdk;

using System.Collections.Generic;
using System.Linq;


/// <summary>
/// ReadDeviceLocalICCardInfo メソッドのパラメーター。
/// </summary>
public sealed class ReadDeviceLocalICCardInfoParameters
{

    /// <summary>
    /// カードリスト
    /// </summary>
    public List<CardListItem>? CardList { get; set; }


    /// <summary>
    /// Request entries define no Equals, so two instances compare equal only when they are the same
    /// object.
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
/// ReadDeviceLocalICCardInfo メソッドの結果。
/// </summary>
public sealed class ReadDeviceLocalICCardInfoResult
{

    /// <summary>
    /// カードリスト
    /// </summary>
    public List<CardListItem>? CardList { get; set; }


    /// <summary>
    /// Equality looks only at CardList. Both null is equal and one null is not; otherwise
    /// SequenceEqual compares element by element in order using CardListItem.Equals, so [A, B] and
    /// [B, A] differ while two empty lists match.
    /// </summary>
    public override bool Equals(object? obj)
        => obj is ReadDeviceLocalICCardInfoResult r
            && ((CardList == null && r.CardList == null) || (CardList != null && r.CardList != null && CardList.SequenceEqual(r.CardList)));


    public sealed class CardListItem
    {
        /// <summary>
        /// MIT 方式カード ID
        /// </summary>
        public string? MitCardIdentifier { get; set; }

        /// <summary>
        /// リモートパスフラグ
        /// </summary>
        public bool? IsRemortPass { get; set; }

        /// <summary>
        /// 通勤利用残高額チェック
        /// </summary>
        public bool IsBalanceAllowedForCommute { get; set; }

        /// <summary>
        /// ブラックリスト判定
        /// </summary>
        public bool IsBlacklisted { get; set; }

        /// <summary>
        /// 低残高ゲート通知有効フラグ
        /// </summary>
        public bool IsLowBalanceGateNotificationEnabled { get; set; }

        /// <summary>
        /// 新幹線SF有効フラグ
        /// </summary>
        public bool? IsShinkansenBySFEnabled { get; set; }

        /// <summary>
        /// 残高情報
        /// </summary>
        public int Balance { get; set; }

        /// <summary>
        /// ショッピングIN駅判定
        /// </summary>
        public bool IsInStation { get; set; }

        /// <summary>
        /// 新幹線駅SFIN駅判定
        /// </summary>
        public bool IsInShinkansenStation { get; set; }


        /// <summary>
        /// Compares all nine properties. Nullable flags match only on the same state, so
        /// IsRemortPass null against false is unequal, and Balance must match exactly.
        /// </summary>
        public override bool Equals(object? obj)
            => obj is CardListItem i
                && MitCardIdentifier == i.MitCardIdentifier
                && IsRemortPass == i.IsRemortPass
                && IsBalanceAllowedForCommute == i.IsBalanceAllowedForCommute
                && IsBlacklisted == i.IsBlacklisted
                && IsLowBalanceGateNotificationEnabled == i.IsLowBalanceGateNotificationEnabled
                && IsShinkansenBySFEnabled == i.IsShinkansenBySFEnabled
                && Balance == i.Balance
                && IsInStation == i.IsInStation
                && IsInShinkansenStation == i.IsInShinkansenStation;
    }
}
