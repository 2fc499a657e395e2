/*
 * Calls two SDK operations for the user's selected IC card through BusinessManager: generating a
 * commuter pass token and deleting a commuter pass reservation. Each public method first builds
 * its parameters with a private ItemTransfer helper, then awaits CallAsyncSdkApi with the matching
 * client method. Each helper reads UserInfo from the session at that moment and copies the
 * selected card's MitCardIdentifier into a CardList item.
 */
using System;
using LANDENIA.Common;
using LANDENIA.Common.Session;
using System.Threading.Tasks;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;
using Newtonsoft.Json;
using LANDENIA.Models.Cscl05;

namespace LANDENIA.Models.Cscl03
{
    public class Cscl031600Service : BaseModelService
    {
        /// <summary>
        /// 通学証明書トークンを生成する
        /// </summary>
        public async Task GenerateCommuterPassTokenAsync()
        {
            GenerateCommuterPassTokenResult mitGenerateCommuterPassTokenResult = null;

            // Webサービス(通学証明書トークン生成API)を実行する
            var parameters = ItemTransfer2();
            // ItemTransfer2 builds the parameters just before the call, so the card identifier
            // reflects the session at this point. The Task returns nothing to the caller.
            mitGenerateCommuterPassTokenResult = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GenerateCommuterPassTokenAsync, parameters);
        }

        /// <summary>
        /// 通学証明書予約をキャンセルする
        /// </summary>
        public async Task CancelReservationAsync()
        {
            // Webサービス(定期券変更・更新予約削除API)を実行する
            var parameters = ItemTransfer5();
            // Awaits the deletion with ItemTransfer5's parameters. Nothing here catches
            // exceptions, so any failure raised by CallAsyncSdkApi propagates to the caller.
            await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.DeleteCommuterPassReservationAsync, parameters);
        }

        /// <summary>
        /// Webサービス(運賃取得API)のパラメータ作成処理
        /// </summary>
        private GetCommuterPassFareParameters ItemTransfer4()
        {
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, LANDENIA.Models.DataModel.DataClass.UserInfo>();

            // Builds fare-lookup parameters with the RESERVATION business type; it is the only
            // helper here that sets a business type.
            return new GetCommuterPassFareParameters()
            {
                BusinessType = GetCommuterPassFareParameters.BusinessTypes.RESERVATION,
                CardList = new GetCommuterPassFareParameters.CardListItem()
                {
                    //  MitカードID
                    MitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier
                }
            };
        }

        /// <summary>
        /// Webサービス(定期券変更・更新予約削除API)のパラメータ作成処理
        /// </summary>
        private DeleteCommuterPassReservationParameters ItemTransfer5()
        {
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, LANDENIA.Models.DataModel.DataClass.UserInfo>();

            return new DeleteCommuterPassReservationParameters()
            {
                CardList = new DeleteCommuterPassReservationParameters.CardListItem()
                {
                    //  MitカードID
                    MitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier
                }
            };
        }

        /// <summary>
        /// Webサービス(通学証明書トークン生成API)のパラメータ作成処理
        /// </summary>
        private GenerateCommuterPassTokenParameters ItemTransfer2()
        {
            // The chain userInfo.SelectedIcCardInfo.CardInfo is dereferenced without checks, so a
            // null at any step throws NullReferenceException before the SDK is called.
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, LANDENIA.Models.DataModel.DataClass.UserInfo>();

            return new GenerateCommuterPassTokenParameters()
            {
                CardList = new GenerateCommuterPassTokenParameters.CardListItem()
                {
                    //  MitカードID
                    MitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier
                },
            };
        }
    }
}
