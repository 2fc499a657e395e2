using LANDENIA.Common;
using LANDENIA.Common.LocalDb;
using LANDENIA.Common.Utility;
using LANDENIA.Models;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.BusinessDbX;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.DataModel.LocalDb;
using LANDENIA.Models.DataModel.Session;
using LANDENIA.Models.Xamarin;
using System;
using System.Threading.Tasks;
using TorvaRia.MitSdk;
using LANDENIA.Common.Attribute;
using LANDENIA.Models.DataModel.Session.RealmMap;
using LANDENIA.Common.Localized;
using LANDENIA.Common.Exception;

namespace LANDENIA.Models.Cscl06
{
    public class Cscl060100Service : BaseModelService
    {
        /// <summary>
        /// 回復処理実行
        /// IC系国重要お知らせの回復処理を実行する。
        /// </summary>
        /// <returns></returns>
        public async Task RecoverICCardAsync()
        {
            // LANDENIA_N_P066:回復処理サービス
            RecoverICCardResult result = await SdkService.RecoverICCCardAsync().ConfigureAwait(false);

            // BaseModelServiceのAPI共通処理
            AfterApiRequestProcess(result, System.Reflection.MethodBase.GetCurrentMethod().Module.Name);
        }

        /// <summary>
        /// 翌日チャージ予約申込処理実行
        /// 翌日チャージ予約申込を実行する。
        /// </summary>
        /// <returns></returns>
        public async Task ApplyNextDayRechargingAsync()
        {
            // LANDENIA_N_P097:翌日チャージ予約申込
            ApplyNextDayRechargingResult result = await SdkService.ApplyNextDayRechargingAsync().ConfigureAwait(false);

            // BaseModelServiceのAPI共通処理
            AfterApiRequestProcess(result, System.Reflection.MethodBase.GetCurrentMethod().Module.Name);
        }

        /// <summary>
        /// 回復処理実行(引数渡し版)
        /// IC系国重要表示コンテンツの回復処理を実行する。
        /// </summary>
        /// <param name="selectedItem">国重要表示API情報</param>
        /// <returns></returns>
        public async Task RecoverICCardAsync(Cscl060100Entity.CriticalNoticeInfo selectedItem)
        {
            // LANDENIA_N_P066:回復処理サービス
            RecoverICCardResult result = await SdkService.RecoverICCCardAsync(contentsInfo: selectedItem.ContentsInfo).ConfigureAwait(false);

            // BaseModelServiceのAPI共通処理
            AfterApiRequestProcess(result, System.Reflection.MethodBase.GetCurrentMethod().Module.Name);
        }

        /// <summary>
        /// 翌日チャージ予約申込処理(引数渡し版)実行
        /// 翌日チャージ予約申込を実行する。
        /// </summary>
        /// <param name="selectedItem">国重要表示API情報</param>
        /// <returns></returns>
        public async Task ApplyNextDayRechargingAsync(Cscl060100Entity.CriticalNoticeInfo selectedItem)
        {
            // LANDENIA_N_P097:翌日チャージ予約申込
            ApplyNextDayRechargingResult result = await SdkService.ApplyNextDayRechargingAsync(contentsInfo: selectedItem.ContentsInfo).ConfigureAwait(false);

            // BaseModelServiceのAPI共通処理
            AfterApiRequestProcess(result, System.Reflection.MethodBase.GetCurrentMethod().Module.Name);
        }

        /// <summary>
        /// カード情報取得API実行
        /// カード情報取得APIを呼び出す。
        /// </summary>
        /// <returns></returns>
        public async Task GetCardListAsync()
        {
            // FNCCL09800:カード情報取得API
            CardListResult result = await SdkService.GetCardListAsync().ConfigureAwait(false);

            // BaseModelServiceのAPI共通処理
            AfterApiRequestProcess(result, System.Reflection.MethodBase.GetCurrentMethod().Module.Name);
        }

        /// <summary>
        /// 後処理（利用者情報更新API実行）
        /// </summary>
        /// <returns></returns>
        public async Task EndOfBusinessProcess()
        {
            // (共通)利用者情報更新（AFC－Entry直前処理用）
            await BusinessManager.PreAfcEntryProcess();
        }
    }
}
