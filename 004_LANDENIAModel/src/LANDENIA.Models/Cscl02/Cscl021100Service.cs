/*
 * Runs two card steps on the shared BusinessManager: fetch the device card list, then read local
 * data for the cards the session holds.
 */
using LANDENIA.Common.Session;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0211(会員管理)のサービス
    /// </summary>
    public class Cscl021100Service : BaseModelService
    {
        /// <summary>
        /// 端末内ICカードの一覧を取得し、選択中ICカード情報を更新します。
        /// </summary>
        public async Task GetCardListAsync()
        {
            // Awaited so that the card info update runs only after the fetch completes.
            await this.BusinessManager.GetDeviceCardListAsync();
            this.BusinessManager.UpdateAvailableIcCardInfo();
        }

        /// <summary>
        /// 一覧取得したICカードの端末内ローカル情報(残高等)を読み取ります。
        /// </summary>
        public async Task ReadDeviceLocalICCardInfoAsync()
        {
            var cardList = this.Session.Get<IBusinessSessionStore, CardListResult>();
            // With no stored CardListResult, or with a null CardList, an empty list is passed,
            // never null.
            await this.BusinessManager.ReadDeviceLocalICCardInfoAsync(cardList?.CardList ?? new List<CardListResult.CardListItem>());
        }
    }
}
