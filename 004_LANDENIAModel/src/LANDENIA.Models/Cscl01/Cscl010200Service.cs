/*
 * Fetches the registered user's card list through the SDK. GetCardListAsync reads AppInfo from the
 * session store, builds a request from the identifiers of the device's cards, asks for all targets
 * and for chip information, and then awaits BusinessManager.CallAsyncSdkApi. The method returns no
 * data, and it does not read the result of the call.
 */
using LANDENIA.Common;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel;
using LANDENIA.Models.DataModel.DataClass;
using System;
using System.Threading.Tasks;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl01
{
    public class Cscl010200Service : BaseModelService
    {
        public async Task GetCardListAsync()
        {
            AppInfo appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCardListAsync, new CardListRequestParameters
            {
                BusinessType = CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER,
                CardList = appInfo.DeviceCardList?.Select(item => new CardListRequestParameters.CardListItem { MitCardIdentifier = item.MitCardIdentifier }).ToList(),
                Target = [CardListRequestParameters.Targets.ALL],
                IsChipInfoResponse = true
            });
        }
    }
}
