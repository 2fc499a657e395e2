namespace TorvaRia.MitSdk
{
    /// <summary>
    /// Parameters of the GetCommuterPassFare method of Service of MIT System.
    /// </summary>
    public sealed class GetCommuterPassFareParameters
    {
        /// <summary>
        /// Business type of the GetCommuterPassFare method.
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
            /// <summary>History purchase</summary>
            public static readonly string HISTORY_PURCHASE = "03";
            /// <summary>Continue pass purchase</summary>
            public static readonly string CONTINUE_PASS_PURCHASE = "04";
            /// <summary>Reservation</summary>
            public static readonly string RESERVATION = "05";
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
        }
    }
}
