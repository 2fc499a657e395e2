/*
 * Reads and updates local database records for one notice whose id is held in the business
 * session, and keeps the count of unread notices that are inside their publication window.
 * GetRecordAsync, GetImageAsync, ItemTransfer2Async and ItemTransfer3Async all look up by
 * BizSessionInfo.PublicMessageId, while ItemTransfer8Async scans every read-state record.
 * ReadManageAsync runs these in a fixed order: it marks the current notice read, recounts unread
 * notices open at the given business date, passes that count to BusinessManager, then sets the
 * popup-suppressed flag. RegisterPnsTokenToMitSdk is independent of the rest and sends the stored
 * push token to the SDK for each card the SDK returns.
 */
using LANDENIA.Common.LocalDb;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.DataModel.LocalDb;
using System;
using System.Threading.Tasks;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl06
{
    /// <summary>
    /// 大切なお知らせ(旧)画面（Cscl0604）のモデルクラス
    /// </summary>
    public class Cscl060400Service : BaseModelService
    {
        private readonly IDbAccessService _dbAccess;//DBアクセスサービス

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">DBアクセスサービス</param>
        public Cscl060400Service(IDbAccessService dbAccess)
        {
            _dbAccess = dbAccess;
        }

        /// <summary>
        /// 大切なお知らせレコードを取得する
        /// </summary>
        public async Task<PublicaNoticeRealm> GetRecordAsync()
        {
            BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Looks up by the PublicMessageId held in the session; GetCountAsync treats a null
            // result as no notice.
            return await _dbAccess.FindById<PublicaNoticeRealm>(bizSessionInfo.PublicMessageId);
        }


        /// <summary>
        /// データ件数を取得する
        /// </summary>
        public async Task<int> GetCountAsync(string businessdate)
        {
            PublicaNoticeRealm record = await GetRecordAsync();

            int cnt = 0;
            if (record != null)
            {
                // The count becomes 1 only when Compare of businessdate against StartDate is not
                // negative and against EndDate is not positive, both using the yyyyMMddHHmmss
                // pattern. A missing record or a failed check leaves it at 0.
                if (DateTimeUtility.Compare(businessdate, "yyyyMMddHHmmss", record.StartDate) >= 0 &&
                    DateTimeUtility.Compare(businessdate, "yyyyMMddHHmmss", record.EndDate) <= 0)
                {
                    cnt = 1;
                }
            }

            return cnt;
        }

        /// <summary>
        /// アイコン画像を取得する
        /// </summary>
        public async Task<PublicaNoticeIconRealm> GetImageAsync()
        {
            BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            return await _dbAccess.FindById<PublicaNoticeIconRealm>(bizSessionInfo.PublicMessageId);
        }

        /// <summary>
        /// 未読管理情報を更新する
        /// </summary>
        public async Task ReadManageAsync(string businessdate)
        {
            //未読データ更新
            await ItemTransfer2Async();

            //この画面で公開期間外となったものは未読から除外
            var cnt = await ItemTransfer8Async(businessdate);

            //公開中のWebコンテンツの未読数を更新
            await BusinessManager.NoticeUnreadPublicNotificationCount(cnt);

            //表示回数カウント
            await ItemTransfer3Async();
        }

        /// <summary>
        ///Mit sdk にTokenを登録する（アプリ起動時）
        /// </summary>
        public async Task RegisterPnsTokenToMitSdk()
        {
            // Does nothing when no push token is stored; an empty string is treated the same as
            // null.
            if (!string.IsNullOrEmpty(BusinessManager.AppMasterInfo.PnsToken))
            {
                // Requests the SDK card list for the cards in the app session's DeviceCardList; if
                // that list is null, the ?. operator makes CardList null in the request.
                var result = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCardListAsync, new CardListRequestParameters
                {
                    BusinessType = CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER,
                    CardList = BusinessManager.Session.Get<IAppSessionStore, AppInfo>().DeviceCardList?.Select(item => new CardListRequestParameters.CardListItem { MitCardIdentifier = item.MitCardIdentifier }).ToList(),
                    Target = [CardListRequestParameters.Targets.ALL],
                    IsChipInfoResponse = false
                });
                var cardList = result.CardList;
                // Makes one UpdatePnsIdAsync call per returned card, awaiting each before the
                // next, all with the same token.
                foreach (var item in cardList)
                {
                    await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.UpdatePnsIdAsync, new UpdatePnsIdParameters { CardList = new() { MitCardIdentifier = item.MitCardIdentifier }, DeviceInfo = new() { Pnsid = BusinessManager.AppMasterInfo.PnsToken } });
                }
            }
        }

        /// <summary>
        /// アイテム①の変換処理
        /// </summary>
        public async Task<bool> ItemTransfer2Async()
        {
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The find and the update run inside one ExecDbTransaction callback. The result is
            // Update's return value, or false when no read-state record exists for the id, in
            // which case nothing is written.
            var result = await _dbAccess.ExecDbTransaction(crudProvider =>
            {
                // 指定したPKで未読削除フラグを更新する
                ReadPublicaNoticeRealm record = crudProvider.FindById<ReadPublicaNoticeRealm>(bizSessionInfo.PublicMessageId);
                if (record != null)
                {
                    record.IsRead = true;
                    return crudProvider.Update(record);
                }
                return false;
            });
            return result;
        }

        /// <summary>
        /// アイテム③の変換処理
        /// </summary>
        public async Task<bool> ItemTransfer3Async()
        {
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Same pattern as ItemTransfer2Async, but on the popup-suppression record. It sets the
            // flag to true and never back to false, and returns false without writing when the
            // record is absent.
            var result = await this._dbAccess.ExecDbTransaction(crudProvider =>
            {
                // 指定したPKでポップアップ非表示削除フラグを更新する
                SuppressedPublicNoticePopupRealm record = crudProvider.FindById<SuppressedPublicNoticePopupRealm>(bizSessionInfo.PublicMessageId);
                if (record != null)
                {
                    record.IsSuppressed = true;
                  
                    return crudProvider.Update(record);
                }

                return false;
            });

            return result;
        }

        /// <summary>
        /// アイテム⑧の変換処理
        /// </summary>
        public async Task<int> ItemTransfer8Async(string businessdate)
        {
            var cnt = 0;

            // Scans every read-state record, not only the current notice; a null list leaves the
            // count at 0.
            var itemList = await _dbAccess.FindAll<ReadPublicaNoticeRealm>();
            if (itemList != null)
            {
                foreach (var item in itemList)
                {
                    // Only unread entries count. This is why ReadManageAsync marks the current
                    // notice read before calling this method: in the other order, the notice just
                    // opened would still be counted.
                    if (!item.IsRead)
                    {
                        // Each unread entry costs one more awaited lookup of the notice by the
                        // same Id, and an entry with no matching notice is skipped. For example,
                        // three unread entries, one without a notice and one outside its window,
                        // give a count of 1.
                        var record = await _dbAccess.FindById<PublicaNoticeRealm>(item.Id);
                        if (record != null)
                        {
                            if (DateTimeUtility.Compare(businessdate, "yyyyMMddHHmmss", record.StartDate) >= 0 && 
                                DateTimeUtility.Compare(businessdate, "yyyyMMddHHmmss", record.EndDate) <= 0)
                            {
                                cnt++;
                            }
                        }
                    }
                }
            }


            // The count is stored on AppMasterInfo as well as returned, so every call overwrites
            // the stored value, including with 0.
            BusinessManager.AppMasterInfo.PublicaNoticeUnReadCount = cnt;
            return cnt;
        }
    }
}
