/*
 * Renames the selected IC card through the SDK and then refreshes. The device card list is fetched
 * again and the selected card information is updated, so the screen can reflect the new name.
 */
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0209(モバイルICOCAカード名称変更)のサービス
    /// </summary>
    public class Cscl020900Service : BaseModelService
    {
        /// <summary>
        /// 端末内ICカードの一覧を取得し、選択中ICカード情報を更新します。
        /// </summary>
        public async Task GetCardListAsync()
        {
            await this.BusinessManager.GetDeviceCardListAsync();
            // UpdateAvailableIcCardInfo runs only after the device card list call has completed,
            // because that call is awaited first.
            this.BusinessManager.UpdateAvailableIcCardInfo();
        }

        /// <summary>
        /// 選択中ICカードの名称を変更します。
        /// </summary>
        /// <param name="name">新しいカード名称</param>
        public async Task UpdateUserInfoAsync(string name)
        {
            await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.UpdateUserInfoAsync, new UpdateUserInfoParameters
            {
                BusinessType = UpdateUserInfoParameters.BusinessTypes.UPDATE_IC_CARD_NAME,
                CardList = new UpdateUserInfoParameters.CarListItems
                {
                    MitCardIdentifier = this.BusinessManager.SelectedMitCardIdentifier(),
                    UserInfo = new UpdateUserInfoParameters.CarListItems.UserDetailsInfo
                    {
                        Group = new UpdateUserInfoParameters.CarListItems.UserDetailsInfo.GropuInfo { ICCardName = name }
                    }
                }
            });
            // Reuses GetCardListAsync after the rename so that both the device list and the
            // selected card info are refreshed. If the update call throws, this refresh is
            // skipped.
            await this.GetCardListAsync();
        }
    }
}
