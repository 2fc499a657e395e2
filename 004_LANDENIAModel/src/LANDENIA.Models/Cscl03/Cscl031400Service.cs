/*
 * Sends two REISSUE requests for the user's selected IC card through BusinessManager's SDK client:
 * one fetches commuter pass information for a known route and one purchases the pass. Both read
 * the card identifier from the session at call time through SelectedMitCardIdentifier. A card must
 * therefore be selected before either method is called.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LANDENIA.Models.Cscl03
{
    public class Cscl031400Service: BaseModelService
    {
        /// <summary>
        /// 利用者が明示的に指定した区間の通学証明書情報を取得する
        /// </summary>
        public async Task GetCommuterPassInfoOfKnownRouteAsync()
        {
            GetCommuterPassInfoOfKnownRouteResult mitGetCommuterPassInfoOfKnownRouteResult = null;

            // Passes the REISSUE business type with the selected card's identifier; the method's
            // Task carries no value back to the caller.
            mitGetCommuterPassInfoOfKnownRouteResult = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCommuterPassInfoOfKnownRouteAsync, new GetCommuterPassInfoOfKnownRouteParameters()
            {
                BusinessType = GetCommuterPassInfoOfKnownRouteParameters.BusinessTypes.REISSUE,
                CardList = new() { MitCardIdentifier = SelectedMitCardIdentifier }
            });
        }

        /// <summary>
        /// 利用者が明示的に指定した区間の通学証明書を購入する
        /// </summary>
        public async Task PurchaseCommuterPassAsync()
        {
            PurchaseCommuterPassResult mitPurchaseCommuterPassResult = null;

            // Builds its parameters the same way as the route lookup above, reading
            // SelectedMitCardIdentifier again at this point.
            mitPurchaseCommuterPassResult = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.PurchaseCommuterPassAsync, new PurchaseCommuterPassParameters()
            {
                BusinessType = PurchaseCommuterPassParameters.BusinessTypes.REISSUE,
                CardList = new() { MitCardIdentifier = SelectedMitCardIdentifier }
            });
        }

        /// <summary>
        /// 選択中ICカードのMiTカード識別子
        /// </summary>
        private string SelectedMitCardIdentifier => BusinessManager.Session.Get<IUserSessionStore, LANDENIA.Models.DataModel.DataClass.UserInfo>().SelectedIcCardInfo.CardInfo.MitCardIdentifier;
    }
}
