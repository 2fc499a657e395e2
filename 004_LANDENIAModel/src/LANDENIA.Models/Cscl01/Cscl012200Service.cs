/*
 * Fetches refund information for the currently selected card through the business manager's SDK
 * call wrapper.
 */
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// CSCL0122(払いもどし内容最終確認)のサービス
    /// </summary>
    public class Cscl012200Service : BaseModelService
    {
        /// <summary>
        /// 払いもどし対象ICカード(選択中の端末内ICカード)の払いもどし情報を取得します(結果は業務セッションに保存されます)。
        /// </summary>
        /// <returns>払いもどし情報</returns>
        public async Task<GetRefundInfoResult> GetRefundInfoAsync()
        {
            // Passes the SDK client's method group and a parameter object whose CardList holds a
            // single item built from SelectedMitCardIdentifier(); the awaited result is returned
            // as the wrapper gives it.
            return await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.GetRefundInfoAsync, new GetRefundInfoParameters
            {
                CardList = new GetRefundInfoParameters.CardListItem { MitCardIdentifier = this.BusinessManager.SelectedMitCardIdentifier() }
            });
        }
    }
}
