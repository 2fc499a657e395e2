/*
 * Runs when the screen is entered: it buys the commuter pass for the current business category,
 * reloads the registered cards held on this device, and refreshes the selected card in the user
 * session. The purchase is awaited before the card list is fetched. It returns true only when the
 * selected card is found in the fresh list and its unfinished state is NORMAL.
 */
using TorvaRia.MitSdk;
using Newtonsoft.Json;
using LANDENIA.Common;
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// SC画面（通勤定期購入説明）
    /// </summary>
    public class Cscl030300Service : BaseModelService
    {
        /// <summary>
        /// 画面初期化（定期券を購入してICカード一覧を再取得し、選択中カードの手続きが完了していればtrueを返す）
        /// </summary>
        /// <returns>手続き完了済みの場合はtrue</returns>
        public async Task<bool> OnFrontNavigatingInitialize()
        {
            // 定期券購入（新規ルートは新規購入、登録済みルートは業務区分による業務種別、決済は業務セッションの決済情報による）
            var businessKbn = BusinessManager.Session.Get<LANDENIA.Common.Session.IBusinessSessionStore, BizSessionInfo>().BusinessKbn;
            // USE_GUIDE, NORMAL_NEW and STUDENT_NEW map to NEW_PURCHASE; any other category takes
            // its type from KnownRouteBusinessType.
            await BusinessManager.PurchaseCommuterPassAsync(businessKbn is BusinessKbn.USE_GUIDE or BusinessKbn.NORMAL_NEW or BusinessKbn.STUDENT_NEW
                ? PurchaseCommuterPassParameters.BusinessTypes.NEW_PURCHASE : BusinessManager.KnownRouteBusinessType());

            var appInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IAppSessionStore, AppInfo>();
            var userInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IUserSessionStore, UserInfo>();

            // Asks only for this device's cards, by identifier; if DeviceCardList is null,
            // CardList is sent as null.
            var cardList = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCardListAsync, new CardListRequestParameters
            {
                BusinessType = CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER,
                CardList = appInfo.DeviceCardList?.Select(item => new CardListRequestParameters.CardListItem { MitCardIdentifier = item.MitCardIdentifier }).ToList(),
                Target = [CardListRequestParameters.Targets.ALL],
                IsChipInfoResponse = true
            });

            // A null result, a null list or no identifier match all return false without touching
            // the session.
            var card = cardList?.CardList?.Find(item => item.MitCardIdentifier == userInfo.SelectedIcCardInfo?.CardInfo?.MitCardIdentifier);
            if (card == null)
            {
                return false;
            }

            // Overwrites the session's card info with the fresh entry.
            userInfo.SelectedIcCardInfo.CardInfo = card;
            return card.UnfinishedState == CardListResult.CardListItem.UnfinishedStates.NORMAL;
        }
    }
}
