namespace TorvaRia.MitSdk.Android.MfcCommon.Models
{
    enum eLastUseKind
    {
        TicketLog,
        SFLog,
        NotUsed
    }
}
