namespace TorvaRia.MitSdk
{
    /// <summary>
    /// Parameters of the RefundCommuterPassFare method of Service of MIT System.
    /// </summary>
    public sealed class RefundCommuterPassFareParameters
    {
        /// <summary>
        /// C area of CTS target card list.
        /// </summary>
        public CardListItem CardList { get; set; }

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
            /// Refund information.
            /// </summary>
            public RefundPassInfo RefundInfo { get; set; }

            /// <summary>
            /// The member of CardList RefundInfo.
            /// </summary>
            public sealed class RefundPassInfo
            {
                /// <summary>Refund information of commuter pass</summary>
                public PassInfo Pass { get; set; }
                /// <summary>Destination bank account</summary>
                public BankAccountInfo BankAccount { get; set; }

                /// <summary>
                /// The member of RefundInfo Pass.
                /// </summary>
                public sealed class PassInfo
                {
                    /// <summary>Refund Information. If refund is not required, null is set.</summary>
                    public ContentsInfo Contents { get; set; }

                    /// <summary>
                    /// The member of Pass Contents.
                    /// </summary>
                    public sealed class ContentsInfo
                    {
                        /// <summary>Refund name</summary>
                        public string RefundType { get; set; }

                        /// <summary>
                        /// Refund types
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
                public sealed class BankAccountInfo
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
                    /// Account types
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
