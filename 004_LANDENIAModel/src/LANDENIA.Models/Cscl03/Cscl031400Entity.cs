
/*
 * Holds the state of a screen that shows a pass before and after reissuance, as bindable
 * properties. These are a guidance text, two TicketInformation objects, flags for whether the
 * before object is shown, and the terminal OS. Both ticket objects are created eagerly and the
 * strings start as string.Empty, so bound values are not null unless a caller assigns null.
 */
namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// Cscl031400 画面のエンティティです。
    /// </summary>
    public class Cscl031400Entity : BindableBase
    {
        private string _guidance1Text = string.Empty;

        /// <summary>
        /// 確認文1のフィールド
        /// </summary>
        public string Guidance1Text
        {
            get { return _guidance1Text; }
            set { SetProperty(ref _guidance1Text, value, nameof(Guidance1Text)); }
        }

        /// <summary>
        /// Starts false, so the before-reissuance information starts not shown until a caller sets
        /// it.
        /// </summary>
        private bool _ticketBeforeReissuanceIsVisiable;

        /// <summary>
        /// 再発行前の定期券情報を表示の有無のフィールド
        /// </summary>
        public bool TicketBeforeReissuanceIsVisiable
        {
            get { return _ticketBeforeReissuanceIsVisiable; }
            set { SetProperty(ref _ticketBeforeReissuanceIsVisiable, value, nameof(TicketBeforeReissuanceIsVisiable)); }
        }

        /// <summary>
        /// Created eagerly like TicketAfterReissuance, so either one can be filled member by member
        /// without a null check.
        /// </summary>
        private TicketInformation _ticketBeforeReissuance = new TicketInformation();

        public TicketInformation TicketBeforeReissuance
        {
            get { return _ticketBeforeReissuance; }
            set { SetProperty(ref _ticketBeforeReissuance, value, nameof(TicketBeforeReissuance)); }
        }
        private TicketInformation _ticketAfterReissuance = new TicketInformation();

        public TicketInformation TicketAfterReissuance
        {
            get { return _ticketAfterReissuance; }
            set { SetProperty(ref _ticketAfterReissuance, value, nameof(TicketAfterReissuance)); }
        }
        /// <summary>
        /// An auto-property that does not go through SetProperty, and nothing here keeps it in step
        /// with TicketBeforeReissuanceIsVisiable, so callers must set each one themselves.
        /// </summary>
        public bool TicketBeforeReissuanceVisiableFlg { get; set; }
        private string _terminalOs = string.Empty;
        /// <summary>
        /// ターミナルOS種別フィールドのフィールド
        /// </summary>
        public string TerminalOs
        {
            get { return _terminalOs; }
            set { SetProperty(ref _terminalOs, value, nameof(TerminalOs)); }
        }
    }
}
