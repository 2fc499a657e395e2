/*
 * Records which log a card was last used from, ticket gate or SF, and the time of that use.
 */
namespace TorvaRia.MitSdk.Android.MfcCommon.Models
{
    enum eLastUseKind
    {
        TicketLog,
        SFLog,
        NotUsed
    }
}

namespace TorvaRia.MitSdk.Android.MfcCommon.Models
{
    /// <summary>
    /// 最終利用情報
    /// </summary>
    class LastUseInfo
    {
        /// <summary>最終利用種別</summary>
        public eLastUseKind Kind { get; }

        /// <summary>最終利用日時</summary>
        public System.DateTime? DateTime { get; }

        /// <summary>
        /// Sets only Kind, so DateTime stays null unless a chained constructor fills it.
        /// </summary>
        public LastUseInfo(eLastUseKind kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// A null log still gives the TicketLog kind, with DateTime null.
        /// </summary>
        public LastUseInfo(TicketGateLogInfo ticketGateLogInfo) : this(eLastUseKind.TicketLog)
        {
            DateTime = ticketGateLogInfo?.DateTime;
        }

        /// <summary>
        /// Same as above but for SFLog, taking ProcessDate.
        /// </summary>
        public LastUseInfo(SFLogInfo sfLogInfo) : this(eLastUseKind.SFLog)
        {
            DateTime = sfLogInfo?.ProcessDate;
        }
    }
}
