/*
 * Wraps the SDK calls behind the point menu screen. Each method hands a client method, and for
 * most calls a parameter object, to the shared BusinessManager. The point, pocket and receive
 * requests read SelectedMitCardIdentifier when they build their parameters, so they act on
 * whichever card is selected at that moment.
 */
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl04
{
    /// <summary>
    /// CSCL0403(ポイントメニュー)のサービス
    /// </summary>
    public class Cscl040300Service : BaseModelService
    {
        /// <summary>
        /// 選択中ICカードの情報を取得し(画面は一覧の先頭を選択中ICカードとする)、利用可能ICカード情報を更新します。
        /// </summary>
        public async Task GetCardListAsync()
        {
            // This is awaited first, so UpdateAvailableIcCardInfo runs only after the list fetch
            // has finished. Swapping the two lines would run the update before the fetch
            // completes.
            await this.BusinessManager.GetSelectedCardListAsync();
            this.BusinessManager.UpdateAvailableIcCardInfo();
        }

        /// <summary>
        /// 選択中ICカードのポイント情報を取得します(結果は業務セッションに保存されます)。
        /// </summary>
        public async Task GetPointInfoAsync()
        {
            // The request carries one CardListItem, not an array. Its identifier comes from the
            // selection at call time.
            await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.GetPointInfoAsync, new GetPointInfoParameters
            {
                CardList = new GetPointInfoParameters.CardListItem { MitCardIdentifier = this.BusinessManager.SelectedMitCardIdentifier() }
            });
        }

        /// <summary>
        /// 選択中ICカードのポケット(未受取)情報を取得します(結果は業務セッションに保存されます)。
        /// </summary>
        public async Task GetPocketInfoAsync()
        {
            // Same shape as the point request, with the pocket API and its own parameter types.
            await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.GetPocketInfoAsync, new GetPocketInfoParameters
            {
                CardList = new GetPocketInfoParameters.CardListItem { MitCardIdentifier = this.BusinessManager.SelectedMitCardIdentifier() }
            });
        }

        /// <summary>
        /// チャージ可能ポイントをSFとして受け取ります。
        /// </summary>
        /// <param name="entity">画面のEntity(チャージ可能ポイント)</param>
        public async Task ReceivePointValueAsync(Cscl040300Entity entity)
        {
            // ChargedAmount is the screen's ChargeablePointsText sent as it stands. It is not
            // parsed, range-checked or null-checked here, so whatever text the entity holds is
            // what goes out.
            await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.ReceivePointValueAsync, new ReceivePointValueParameters
            {
                CardList = new ReceivePointValueParameters.CardListItem
                {
                    MitCardIdentifier = this.BusinessManager.SelectedMitCardIdentifier(),
                    SfInfo = new ReceivePointValueParameters.CardListItem.SfAmountInfo { ChargedAmount = entity.ChargeablePointsText }
                }
            });
        }

        /// <summary>
        /// 業務プロセスを終了します。
        /// </summary>
        public async Task EndOfBusinessProcess()
        {
            // Unlike the other methods, this goes through CallSdkApi instead of CallAsyncSdkApi
            // and passes no parameter object.
            await this.BusinessManager.CallSdkApi(this.BusinessManager.MitSdkApiClient.EndOfBusinessProcess);
        }
    }
}
