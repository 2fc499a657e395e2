/*
 * A read-only subset of card fields, including the IDm.
 */
namespace TorvaRia.MitSdk.Android.MfcCommon.Interfaces
{
    interface ILocalPartialCardInfo
    {
        int CardPosition { get; }
        string Cid { get; }
        string IDm { get; }
        string ServiceId { get; }
    }
}
