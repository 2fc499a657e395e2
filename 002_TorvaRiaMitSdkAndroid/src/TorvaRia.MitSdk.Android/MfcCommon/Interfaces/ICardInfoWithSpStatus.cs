/*
 * Card info plus an integer SP status value, all read-only.
 */
namespace TorvaRia.MitSdk.Android.MfcCommon.Interfaces
{
    interface ICardInfoWithSpStatus : ICardInfo
    {
        int SpStatus { get; }
    }
}
