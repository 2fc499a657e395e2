/*
 * Requests the applied-for IC card list only on an upgrade startup: the startup result in the
 * business session gates the call, and the device card identifiers in the app session become the
 * request passed to BusinessManager's SDK wrapper.
 */
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0201(ICOCAアプリメニュー)のサービス
    /// </summary>
    public class Cscl020100Service : BaseModelService
    {
        /// <summary>
        /// 申込済みICカードの一覧を取得します(結果は業務セッションに保存されます)。
        /// アップグレード対象の場合のみ取得します。
        /// </summary>
        public async Task GetCardListAsync()
        {
            var startupResult = this.Session.Get<IBusinessSessionStore, StartupResult>();
            // A missing startup result or startup info makes this chain null, which differs from
            // UPGRADE, so nothing is requested.
            if (startupResult?.StartupInfo?.ScreenID != StartupResult.StartupInfoResponse.ScreenIDs.UPGRADE)
            {
                return;
            }

            var appInfo = this.Session.Get<IAppSessionStore, AppInfo>();
            // A null DeviceCardList becomes an empty array, so the request then carries an empty
            // card list. Each device card contributes only its MitCardIdentifier.
            var parameters = new CardListRequestParameters
            {
                BusinessType = CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER,
                CardList = (appInfo.DeviceCardList ?? new ReadDeviceICCardIdentifiersResult.CardListItem[0])
                    .Select(card => new CardListRequestParameters.CardListItem { MitCardIdentifier = card.MitCardIdentifier })
                    .ToList(),
                Target = [CardListRequestParameters.Targets.USER],
                IsChipInfoResponse = false
            };
            await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.GetCardListAsync, parameters);
        }
    }
}
