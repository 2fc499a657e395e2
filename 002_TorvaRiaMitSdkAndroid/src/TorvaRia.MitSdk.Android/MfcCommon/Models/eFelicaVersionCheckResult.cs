/*
 * Results of checking FeliCa support and the MFC and client versions.
 */
namespace TorvaRia.MitSdk.Android.MfcCommon.Models
{
    enum eFelicaVersionCheckResult
    {
        OK,
        FelicaNotSupported,
        MfcNotFound,
        MfiClientNotFound,
        OldMfiClient,
        OldMfc
    }
}
