/*
 * Carries the request for a next-day recharge application: one card entry, not a list, holding a
 * single MIT card identifier.
 */
namespace TorvaRia.MitSdk
{
    /// <summary>
    /// 翌日チャージ申込のパラメータ
    /// </summary>
    public sealed class ApplyNextDayRechargingParameters
    {
        public CardListItem CardList { get; set; }

        public sealed class CardListItem
        {
            /// <summary>MITカード識別子</summary>
            public string MitCardIdentifier { get; set; }
        }
    }
}
