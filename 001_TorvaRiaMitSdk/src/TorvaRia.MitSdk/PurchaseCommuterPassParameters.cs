namespace TorvaRia.MitSdk
{
    /// <summary>
    /// Parameters of the PurchaseCommuterPass method of Service of MIT System.
    /// </summary>
    public sealed class PurchaseCommuterPassParameters
    {
        /// <summary>
        /// Business type of the PurchaseCommuterPass method.
        /// </summary>
        public string BusinessType { get; set; }
        /// <summary>
        /// C area of CTS target card list.
        /// </summary>
        public CardListItem CardList { get; set; }

        /// <summary>
        /// Business types
        /// </summary>
        public static class BusinessTypes
        {
            /// <summary>New purchase</summary>
            public static readonly string NEW_PURCHASE = "01";
            /// <summary>History purchase</summary>
            public static readonly string HISTORY_PURCHASE = "03";
            /// <summary>Continue pass purchase</summary>
            public static readonly string CONTINUE_PASS_PURCHASE = "04";
            /// <summary>Reservation</summary>
            public static readonly string RESERVATION = "05";
            /// <summary>Reissue</summary>
            public static readonly string REISSUE = "06";
            /// <summary>Section change</summary>
            public static readonly string SECTION_CHANGE = "08";
        }

        /// <summary>
        /// The member of Parameter CardList.
        /// </summary>
        public sealed class CardListItem
        {
            /// <summary>
            /// The target card's C Area identifier.
            /// </summary>
            public string MitCardIdentifier { get; set; }
            /// <summary>
            /// Commuter pass information.
            /// </summary>
            public CommuterPassPurchaseInfo CommuterPassInfo { get; set; }
            /// <summary>
            /// Settlement information.
            /// It is specified if the fee is not zero.
            /// </summary>
            public PurchaseSettlementInfo SettlementInfo { get; set; }
            /// <summary>
            /// Refund information.
            /// </summary>
            public RefundPassInfo RefundInfo { get; set; }

            /// <summary>
            /// The member of CardList CommuterPassInfo.
            /// </summary>
            public sealed class CommuterPassPurchaseInfo
            {
                /// <summary>For reservation condition</summary>
                public PurchaseCondition Condition { get; set; }
                /// <summary>Subset of ticket face</summary>
                public PurchaseTicketFace TicketFace { get; set; }

                /// <summary>
                /// The member of CommuterPassInfo Condition.
                /// </summary>
                public sealed class PurchaseCondition
                {
                    /// <summary>Reservation change section flag</summary>
                    public bool ReservationChangeSectionFlag { get; set; }
                }

                /// <summary>
                /// The member of CommuterPassInfo TicketFace.
                /// </summary>
                public sealed class PurchaseTicketFace
                {
                    /// <summary>Transition treat of pass flag</summary>
                    public bool TransitionTreatFlag { get; set; }
                }
            }

            /// <summary>
            /// The member of CardList SettlementInfo.
            /// </summary>
            public sealed class PurchaseSettlementInfo
            {
                /// <summary>Mode</summary>
                public string Mode { get; set; }
                /// <summary>Token issued in SecureElementService</summary>
                public string Token { get; set; }

                /// <summary>
                /// Mode
                /// </summary>
                public static class Modes
                {
                    /// <summary>Credit card</summary>
                    public static readonly string CREDIT_CARD = "creditCard";
                    /// <summary>Apple Pay</summary>
                    public static readonly string APPLE_PAY = "applePay";
                }
            }

            /// <summary>
            /// The member of CardList RefundInfo.
            /// </summary>
            public sealed class RefundPassInfo
            {
                /// <summary>The pass you want to refund</summary>
                public RefundPass Pass { get; set; }
                /// <summary>Destination bank account</summary>
                public RefundBankAccount BankAccount { get; set; }

                /// <summary>
                /// The member of RefundInfo Pass.
                /// </summary>
                public sealed class RefundPass
                {
                    /// <summary>Refund information. When there is no destination, the response is null.</summary>
                    public RefundContents Contents { get; set; }

                    /// <summary>
                    /// The member of Pass Contents.
                    /// </summary>
                    public sealed class RefundContents
                    {
                        /// <summary>Refund name</summary>
                        public string RefundType { get; set; }

                        /// <summary>
                        /// Refund type
                        /// </summary>
                        public static class RefundTypes
                        {
                            /// <summary>Credit card</summary>
                            public static readonly string CREDIT_CARD = "creditCard";
                            /// <summary>Bank account</summary>
                            public static readonly string BANK_ACCOUNT = "bankAccount";
                        }
                    }
                }

                /// <summary>
                /// The member of RefundInfo BankAccount.
                /// </summary>
                public sealed class RefundBankAccount
                {
                    /// <summary>Bank Code</summary>
                    public string BankCode { get; set; }
                    /// <summary>Branch Code</summary>
                    public string BranchCode { get; set; }
                    /// <summary>Account type</summary>
                    public int AccountType { get; set; }
                    /// <summary>Account number</summary>
                    public string AccountNumber { get; set; }
                    /// <summary>Account name last</summary>
                    public string AccountLastName { get; set; }
                    /// <summary>Account name first</summary>
                    public string AccountFirstName { get; set; }

                    /// <summary>
                    /// Account type
                    /// </summary>
                    public static class AccountTypes
                    {
                        /// <summary>Savings account</summary>
                        public static readonly int SAVINGS_ACCOUNT = 1;
                        /// <summary>Checking account</summary>
                        public static readonly int CHECKING_ACCOUNT = 2;
                    }
                }
            }
        }
    }
}
