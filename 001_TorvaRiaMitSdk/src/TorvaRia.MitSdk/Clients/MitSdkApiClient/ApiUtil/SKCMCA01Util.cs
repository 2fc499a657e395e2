/*
 * Checks the parameters for reading device-local IC card info and returns the first problem as an
 * exception instead of throwing it, or null when everything passes. Every identifier is checked
 * for emptiness before any is checked for length, so an empty identifier anywhere wins over a
 * wrong-length one earlier in the list.
 */
using System;

namespace TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil
{
    internal static class SKCMCA01Util
    {
        public static Exception ValidateParameters(ReadDeviceLocalICCardInfoParameters parameters, int mitCardIdentifierLength)
        {
            if (parameters == null) { return new ArgumentNullException(nameof(parameters)); }
            if (parameters.CardList == null) { return new ArgumentNullException(nameof(parameters.CardList)); }
            if (parameters.CardList.Count < 1) { return new ArgumentException(nameof(parameters.CardList)); }
            foreach (var card in parameters.CardList)
            {
                if (string.IsNullOrEmpty(card.MitCardIdentifier)) { return new ArgumentNullException(nameof(card.MitCardIdentifier)); }
            }
            foreach (var card in parameters.CardList)
            {
                if (card.MitCardIdentifier.Length != mitCardIdentifierLength) { return new ArgumentException(nameof(card.MitCardIdentifier)); }
            }
            return null;
        }
    }
}
