/*
 * Read-only secure element identifiers, type and platform, all strings.
 */
namespace TorvaRia.MitSdk.Android.MfcCommon.Interfaces
{
    interface ISeInfo
    {
        string PlatformType { get; }
        string SeId { get; }
        string SepId { get; }
        string SeType { get; }
    }
}
