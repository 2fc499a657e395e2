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
            await BusinessManager.ReadDeviceLocalICCardInfoAsync(icCardInfoList);
        }

        /// <summary>
        /// ICカードサービス情報更新
        /// </summary>
        /// <param name="cscl010600Entity"></param>
        /// <returns></returns>
        public async Task UpdateICCardServiceInfoAsync(Cscl010600Entity cscl010600Entity)
        {


        }
    }
}
