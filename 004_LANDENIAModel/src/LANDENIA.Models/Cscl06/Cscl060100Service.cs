/*
 * Sends card requests to the SDK for a card-notice screen: recovery, a next-day charge
 * reservation, a full card-list fetch, and a user-information update at the end of processing.
 * Each public method builds a parameter object and awaits BusinessManager.CallAsyncSdkApi with the
 * matching MitSdkApiClient method; EndOfBusinessProcess instead awaits PreAfcEntryProcess. The
 * card to act on comes from session state. The parameterless overloads use the card selected in
 * UserInfo. The overloads that take a CriticalNoticeInfo look up the card in BizSessionInfo's
 * critical notice list and fall back to the selected card. The service keeps no state of its own,
 * so every identifier is read again from the session on each call.
 */
using LANDENIA.Common;
using LANDENIA.Common.LocalDb;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.DataModel.LocalDb;
using System;
using System.Threading.Tasks;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl06
{
    /// <summary>
    /// NoticeMitCardIdentifier compares selectedItem.NotificationId with each entry's MessageID and
    /// takes the first match. A null list, no match, or a match with a null identifier all fall
    /// through ?? to the selected card, so an item whose notice is absent behaves like the
    /// parameterless overload. The lambda dereferences selectedItem, so it must be non-null
    /// whenever the list has entries. GetCardListAsync sends one item per device card, each
    /// carrying only its identifier; a null DeviceCardList sends CardList as null, not empty. SDK
    /// results stay in locals, so callers see only completion or an exception.
    /// </summary>
    public class Cscl060100Service : BaseModelService
    {
        /// <summary>
        /// 選択中ICカードのMiTカード識別子
        /// </summary>
        private string SelectedMitCardIdentifier => BusinessManager.Session.Get<IUserSessionStore, UserInfo>().SelectedIcCardInfo.CardInfo.MitCardIdentifier;

        /// <summary>
        /// 重要なお知らせの対象ICカードのMiTカード識別子（取扱注意案内情報にない場合は選択中ICカード）
        /// </summary>
        /// <param name="selectedItem">国重要表示API情報</param>
        private string NoticeMitCardIdentifier(Cscl060100Entity.CriticalNoticeInfo selectedItem)
            => BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().CriticalNoticeInfoList?.CriticalNoticeInfo?
                .FirstOrDefault(info => info.MessageID == selectedItem.NotificationId)?.MitCardIdentifier ?? SelectedMitCardIdentifier;

        /// <summary>
        /// 回復処理実行
        /// IC系国重要お知らせの回復処理を実行する。
        /// </summary>
        /// <returns></returns>
        public async Task RecoverICCardAsync()
        {
            // LANDENIA_N_P066:回復処理サービス
            RecoverICCardResult result = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.RecoverICCardAsync, new RecoverICCardParameters { CardList = new() { MitCardIdentifier = SelectedMitCardIdentifier } });
        }

        /// <summary>
        /// 翌日チャージ予約申込処理実行
        /// 翌日チャージ予約申込を実行する。
        /// </summary>
        /// <returns></returns>
        public async Task ApplyNextDayRechargingAsync()
        {
            // LANDENIA_N_P097:翌日チャージ予約申込
            ApplyNextDayRechargingResult result = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.ApplyNextDayRechargingAsync, new ApplyNextDayRechargingParameters { CardList = new() { MitCardIdentifier = SelectedMitCardIdentifier } });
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
            RecoverICCardResult result = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.RecoverICCardAsync, new RecoverICCardParameters { CardList = new() { MitCardIdentifier = NoticeMitCardIdentifier(selectedItem) } });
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
            ApplyNextDayRechargingResult result = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.ApplyNextDayRechargingAsync, new ApplyNextDayRechargingParameters { CardList = new() { MitCardIdentifier = NoticeMitCardIdentifier(selectedItem) } });
        }

        /// <summary>
        /// カード情報取得API実行
        /// カード情報取得APIを呼び出す。
        /// </summary>
        /// <returns></returns>
        public async Task GetCardListAsync()
        {
            // FNCCL09800:カード情報取得API
            CardListResult result = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCardListAsync, new CardListRequestParameters
            {
                BusinessType = CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER,
                CardList = BusinessManager.Session.Get<IAppSessionStore, AppInfo>().DeviceCardList?.Select(item => new CardListRequestParameters.CardListItem { MitCardIdentifier = item.MitCardIdentifier }).ToList(),
                Target = [CardListRequestParameters.Targets.ALL],
                IsChipInfoResponse = true
            });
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
