/*
 * Carries the request to renew the date of usage for one card, identified by its MIT card
 * identifier.
 */
namespace TorvaRia.MitSdk
{
    /// <summary>
    /// 利用日付更新のパラメータ
    /// </summary>
    public sealed class RenewDateOfUsageParameters
    {
        public CardListItem CardList { get; set; }

        public sealed class CardListItem
        {
            /// <summary>MITカード識別子</summary>
            public string MitCardIdentifier { get; set; }
        }
    }
}
