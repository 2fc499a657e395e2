/*
 * Issues two SDK calls for the card selected in BusinessManager: one deletes its commuter pass
 * reservation, and one gets its commuter pass fare.
 */
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// CSCL0305(使用開始日・期間選択)のサービス
    /// </summary>
    public class Cscl030500Service : BaseModelService
    {
        /// <summary>
        /// 選択中ICカードの定期券予約を削除します。
        /// </summary>
        public async Task DeleteCommuterPassReservationAsync()
        {
            // CallAsyncSdkApi receives the API as a method group plus its parameters. CardList
            // holds one item: the card that SelectedMitCardIdentifier returns when this runs.
            await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.DeleteCommuterPassReservationAsync, new DeleteCommuterPassReservationParameters
            {
                CardList = new DeleteCommuterPassReservationParameters.CardListItem { MitCardIdentifier = this.BusinessManager.SelectedMitCardIdentifier() }
            });
        }

        /// <summary>
        /// 選択中ICカードの定期券運賃を業務区分による業務種別で取得します(結果は業務セッションに保存されます)。
        /// </summary>
        /// <returns>定期券運賃</returns>
        public async Task<GetCommuterPassFareResult> GetCommuterPassFareAsyncAsync()
        {
            // The business type and the card identifier are both read at call time, and the SDK
            // result is returned unchanged.
            return await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.GetCommuterPassFareAsync, new GetCommuterPassFareParameters
            {
                BusinessType = this.BusinessManager.KnownRouteBusinessType(),
                CardList = new GetCommuterPassFareParameters.CardListItem { MitCardIdentifier = this.BusinessManager.SelectedMitCardIdentifier() }
            });
        }
    }
}
