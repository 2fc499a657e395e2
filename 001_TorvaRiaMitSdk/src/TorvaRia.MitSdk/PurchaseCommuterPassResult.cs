using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// The Result of the PurchaseCommuterPass method of Service of MIT System.
    /// </summary>
    public sealed class PurchaseCommuterPassResult
    {
        /// <summary>
        /// C Area of CTS target card list.
        /// </summary>
        public List<CardListItem> CardList { get; set; }

        /// <summary>
        /// This method determines whether the specified <see cref="PurchaseCommuterPassResult"/> value equals the current <see cref="PurchaseCommuterPassResult"/> instance.
        /// </summary>
        /// <param name="obj">The <see cref="PurchaseCommuterPassResult"/> value to compare with this instance.</param>
        /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            var other = obj as PurchaseCommuterPassResult;
            // A null CardList never equals an empty one. SequenceEqual checks order and count, so
            // the same identifiers in a different order give false.
            return (other != null
                && (this.CardList == null && other.CardList == null || this.CardList != null && other.CardList != null && System.Linq.Enumerable.SequenceEqual(this.CardList, other.CardList)));
        }

        /// <summary>
        /// The member of Result CardList.
        /// </summary>
        public sealed class CardListItem
        {
            /// <summary>
            /// The target card's C Area identifier.
            /// </summary>
            public string MitCardIdentifier { get; set; }

            /// <summary>
            /// This method determines whether the specified <see cref="CardListItem"/> value equals the current <see cref="CardListItem"/> instance.
            /// </summary>
            /// <param name="obj">The <see cref="CardListItem"/> value to compare with this instance.</param>
            /// <returns><c>true</c> if equal to this instance; otherwise, <c>false</c>.</returns>
            public override bool Equals(object obj)
            {
                var other = obj as CardListItem;
                // Only the identifier is compared, so two items with the same MitCardIdentifier
                // are equal.
                return (other != null
                    && this.MitCardIdentifier == other.MitCardIdentifier);
            }
        }
    }
}
