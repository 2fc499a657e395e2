/*
 * Converts one card of the pre-model-change info reply into an uploaded-card list item, splitting
 * it into user info and model-change info and renaming the Suica-named fields to their IC-card
 * names. UserNumber and SfBalanceFlg are required, a missing balance becomes 0, and a missing
 * group stays null.
 */
using System;
using TorvaRia.MitSdk.MpfWebApi.API.NAVAMC;

namespace TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil
{
    internal static class SKVAMC01Util
    {
        /// <summary>
        /// SPモデル変更前情報のカードを、アップロード済みカード一覧の項目に変換する。
        /// 必須項目がない場合は NullReferenceException をスローする。
        /// </summary>
        public static GetUploadedICCardInfoListResult.CardListItem ConvertCard(GetBeforeChgCardInfoResponse.Card card, string mitCardIdentifier)
        {
            return new GetUploadedICCardInfoListResult.CardListItem
            {
                MitCardIdentifier = mitCardIdentifier,
                UserInfo = new GetUploadedICCardInfoListResult.CardListItem.UserInfoResponse
                {
                    UserNumber = card.UserInfo.UserNumber ?? throw new NullReferenceException(),
                    Group = card.UserInfo.Group == null ? null : new GetUploadedICCardInfoListResult.CardListItem.UserInfoResponse.GroupResponse
                    {
                        ICCardName = card.UserInfo.Group.SuicaCardName
                    }
                },
                ModelChangeInfo = new GetUploadedICCardInfoListResult.CardListItem.ModelChangeInfoResponse
                {
                    CardStatusCode = card.ModelChangeInfo.CardStatusCode,
                    WalletLinkStatus = card.ModelChangeInfo.WalletLinkStatus,
                    ICCardType = card.ModelChangeInfo.SuicaType,
                    SfBalance = card.ModelChangeInfo.SfBalance ?? 0,
                    SfBalanceFlg = card.ModelChangeInfo.SfBalanceFlg ?? throw new NullReferenceException()
                }
            };
        }
    }
}
