/*
 * Two calls for the IC card option screen: one reads the IC card held as selected in the user
 * session through the local device, and the other sends the screen's voice guidance and SF balance
 * choices to the SDK's service info update. Both go through BusinessManager, and neither returns
 * data to the caller. The update reads only the first item of each choice list, where a selected
 * first item means ON, so both lists need at least one item.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// optionモデル
    /// </summary>
    public class Cscl010600Service: BaseModelService
    {
        /// <summary>
        ///ICカード読み取り
        /// </summary>
        public async Task ReadDeviceLocalICCardInfoAsync()
        {
            // セッション情報取得
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // ICカード読み取り
            var icCardInfoList = new List<CardListResult.CardListItem>() { userInfo.SelectedIcCardInfo.CardInfo };
            // The session's selected card is wrapped as the only element of a new list, because
            // the read takes a list; nothing from the read is returned or stored here.
            await BusinessManager.ReadDeviceLocalICCardInfoAsync(icCardInfoList);
        }

        /// <summary>
        /// ICカードサービス情報更新
        /// </summary>
        /// <param name="cscl010600Entity"></param>
        /// <returns></returns>
        public async Task UpdateICCardServiceInfoAsync(Cscl010600Entity cscl010600Entity)
        {
            // 選択中ICカードの「音声案内」「SF残額利用」を画面の選択（先頭項目＝ON）で更新
            await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.UpdateICCardServiceInfoAsync, new UpdateICCardServiceInfoParameters
            {
                CardList = new UpdateICCardServiceInfoParameters.CardListItem
                {
                    MitCardIdentifier = BusinessManager.SelectedMitCardIdentifier(),
                    ServiceInfo = new UpdateICCardServiceInfoParameters.CardListItem.ServiceInputInfo
                    {
                        InputInfo = new UpdateICCardServiceInfoParameters.CardListItem.ServiceInputInfo.UserInputInfo
                        {
                            VoiceGuidance = cscl010600Entity.LstVoiceGuidances[0].ItemIsSelected,
                            SfUsable = cscl010600Entity.LstSfAvailability[0].ItemIsSelected
                        }
                    }
                }
            });

        }
    }
}
