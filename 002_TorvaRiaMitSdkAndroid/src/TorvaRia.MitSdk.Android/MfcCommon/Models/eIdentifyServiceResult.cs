/*
 * Possible outcomes of service identification, including None and Unknown.
 */
namespace TorvaRia.MitSdk.Android.MfcCommon.Models
{
    enum eIdentifyServiceResult
    {
        Suica,
        Pasmo,
        None,
        Unknown
    }
}
