/*
 * Carries the request to receive a pocket balance for one card: its MIT card identifier and the
 * PocketID to receive, which is 0 if unset.
 */
namespace TorvaRia.MitSdk
{
    /// <summary>
    /// ポケット残高受取りのパラメータ
    /// </summary>
    public sealed class ReceivePocketValueParameters
    {
        public CardListItem CardList { get; set; }

        public sealed class CardListItem
        {
            public string MitCardIdentifier { get; set; }

            public PocketIdInfo PocketInfo { get; set; }

            public sealed class PocketIdInfo
            {
                public int PocketID { get; set; }
            }
        }
    }
}
