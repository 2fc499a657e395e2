/*
 * Read-only card fields: position, status and task codes, identifiers and a reissue flag.
 */
namespace TorvaRia.MitSdk.Android.MfcCommon.Interfaces
{
    interface ICardInfo
    {
        int CardPosition { get; }
        int CardStatus { get; }
        string Cid { get; }
        bool ReissuePossibility { get; }
        string ServiceId { get; }
        int Task { get; }
        string WalletAppId { get; }
    }
}
