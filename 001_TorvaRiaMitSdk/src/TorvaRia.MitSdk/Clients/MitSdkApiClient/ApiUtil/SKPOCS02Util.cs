/*
 * Maps the pocket completion info from a three-party result check onto the point-charge completion
 * result. The pocket-receive converter applies the same field mapping to its own result type.
 */
using System;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;

namespace TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil
{
    internal static class SKPOCS02Util
    {
        /// <summary>
        /// 三者間結果チェックのチャージ完了情報を、ポイントチャージ結果の完了情報に変換する。
        /// 必須項目がない場合は NullReferenceException をスローする。
        /// </summary>
        public static ReceivePointValueResult.CardListItem.CompleteInfoResponse ConvertPocketInfo(CheckSSSResultProcessResponse.Card card)
        {
            // A null card or completion info fails with NullReferenceException at the first field
            // read; PocketID and Amount are required, and a missing link-button flag becomes
            // false.
            var info = card.SuicaPocketCompleteInfo;
            return new ReceivePointValueResult.CardListItem.CompleteInfoResponse
            {
                PocketID = info.SuicaPocketID ?? throw new NullReferenceException(),
                RequestID = info.RequestID,
                ServiceName = info.ServiceName,
                ShopName = info.ShopName,
                Amount = info.Amount ?? throw new NullReferenceException(),
                LimitDate = info.LimitDate,
                CompleteDate = info.CompleteDate,
                AddInfo = info.AddInfo,
                IsLinkButtonDisplay = info.IsLinkButtonDisplay ?? false,
                ReturnUrl = info.ReturnUrl
            };
        }
    }
}
