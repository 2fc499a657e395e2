/*
 * Turns one card of a stored-fare history reply into the result's card item, copying each history
 * entry in its original order. Order and Valid are required for every entry, and Balance is
 * required when a record is present; all other fields are copied as they are, null included.
 */
using System;
using System.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQIR;

namespace TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil
{
    internal static class SKKHSF02Util
    {
        /// <summary>
        /// Suica入出場履歴のカードを、SF利用履歴の結果項目に変換する。
        /// 必須項目がない場合は NullReferenceException をスローする。
        /// </summary>
        public static GetStoredFareHistoryResult.CardListItem ConvertCard(GetSuicaSfHistoryResponse.Card card, string mitCardIdentifier)
        {
            return new GetStoredFareHistoryResult.CardListItem
            {
                MitCardIdentifier = mitCardIdentifier ?? throw new NullReferenceException(),
                SfHistoryInfoList = card.SfHistoryInfoList.Select(history => new GetStoredFareHistoryResult.CardListItem.SfHistoryInfoListItem
                {
                    Order = history.Order ?? throw new NullReferenceException(),
                    Valid = history.Valid ?? throw new NullReferenceException(),
                    Record = history.Record == null ? null : new GetStoredFareHistoryResult.CardListItem.SfHistoryInfoListItem.RecordResponse
                    {
                        Date = history.Record.Date,
                        Type1 = history.Record.Type1,
                        Type2 = history.Record.Type2,
                        Place1 = history.Record.Place1,
                        Place2 = history.Record.Place2,
                        Balance = history.Record.Balance ?? throw new NullReferenceException(),
                        Amount = history.Record.Amount
                    },
                    Message = history.Message
                }).ToList()
            };
        }
    }
}
