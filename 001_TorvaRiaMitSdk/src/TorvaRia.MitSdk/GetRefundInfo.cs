/*
 * Carries the request for fetching refund information: one card identifier under CardList, with no
 * Equals override, so instances compare by reference.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using TorvaRia.MitSdk;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using System.Security.Cryptography;
// ReSharper disable all

namespace TorvaRia.MitSdk
{
    public sealed class GetRefundInfoParameters
    {
        public CardListItem CardList { get; set; }

        public sealed class CardListItem
        {
            public string MitCardIdentifier { get; set; }
        }
    }
}
