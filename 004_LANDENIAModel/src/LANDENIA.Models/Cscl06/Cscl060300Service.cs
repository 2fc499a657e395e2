/*
 * Builds and maintains the public notice list screen from locally cached notices.
 * OnFrontNavigatingInitialize validates the data class, asks the SDK for the public notification
 * URL and refreshes notices through BusinessManager. It then fills the entity with
 * ItemTransferToView and shows a dialog when nothing is listed. ItemTransferToView keeps the
 * notices whose period covers the business time, attaches read state and can filter by read or
 * unread. ItemTransferToUserInfo counts unread in-period notices against the ExecDate that
 * ItemTransferToView stored, and the two bulk methods mark listed notices as read or
 * popup-suppressed, each in one transaction.
 */
using LANDENIA.Common;
using LANDENIA.Common.LocalDb;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.DataModel.LocalDb;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using LANDENIA.Common.Utility;

namespace LANDENIA.Models.Cscl06
{
    public class Cscl060300Service : BaseModelService
    {
        private readonly IDbAccessService _dbAccess;

        public Cscl060300Service(IDbAccessService dbAccess)
        {
            _dbAccess = dbAccess;
        }

        /// <summary>
        /// FrontNavigateで原因イベント初期表示情報取得
        /// </summary>
        public async Task<bool> OnFrontNavigatingInitialize(Cscl060300Entity entity, Func<string, string, string, Task> dialogFunc)
        {
            // 業務共通IF(データクラス委譲)
            BusinessManager.ValidateDataClass("Cscl0603", BusinessManager.EventFrontNavigate);

            // FNCCL09840:パブリックお知らせURL取得
            await GetPublicNotificationUrl();

            //  ムービー取得
            await BusinessManager.UpdatePublicNotification();

            // 表示情報
            await ItemTransferToView(entity, Cscl060300Entity.DisplayTypeEnum.All);

            // This check runs after ItemTransferToView with All, so zero means no notice is in
            // period at all, not just none unread. false is returned only here, after the dialog
            // task has completed.
            if (entity.Notices.Count <= 0)
            {
                // The message, title and button label are looked up by id and passed to dialogFunc
                // in that order.
                string message = BusinessManager.GetMessage("MWCL000000133");
                string title = BusinessManager.GetMessage("MWCL000000031");
                string label = BusinessManager.GetMessage("MWCL000000134");
                await dialogFunc.Invoke(message, title, label);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds entity.Notices from scratch on each call, so changing the filter rereads both
        /// tables. The business time is refreshed too and stored into ExecDate before it is parsed,
        /// so later calls see the same string that was used here.
        /// </summary>
        public async Task ItemTransferToView(Cscl060300Entity entity, Cscl060300Entity.DisplayTypeEnum displayType)
        {
           
            //業務日時を取得
            entity.ExecDate = BusinessManager.GetBusinessDateString();
            DateTimeOffset execDate = DateTimeUtility.ParseDateTimeOffset(entity.ExecDate, "yyyyMMddHHmmss");
            List<Cscl060300ListItem> notices = new List<Cscl060300ListItem>();
            // A null result skips everything below, and the entity still receives an empty
            // collection and the requested display type.
            List<PublicaNoticeRealm> list = await GetPublicNoticeFromDB();

            if (list != null)
            {
                // Sorting by OrderRow happens before the date check, so the displayed order
                // follows OrderRow rather than StartDate.
                list = list.OrderBy(x => x.OrderRow).ToList();
                foreach (PublicaNoticeRealm item in list)
                {
                    Cscl060300ListItem notice = new Cscl060300ListItem();
                    notice.Id = item.Id;
                    notice.Date = DateTimeUtility.ParseDateString(item.StartDate, "yyyy.M.d");
                    notice.NoticeTitle = item.Title;

                    // The window is inclusive at both ends: a notice is kept when the business
                    // time is neither before StartDate nor after EndDate.
                    if (execDate.CompareTo(item.StartDate) >= 0 && execDate.CompareTo(item.EndDate) <= 0)
                    {
                        notices.Add(notice);
                    }
                }

                // Read state comes from a separate table. A notice with no matching row keeps
                // IsRead false, so the filter below treats it as unread.
                List<ReadPublicaNoticeRealm> readList = await _dbAccess.FindAll<ReadPublicaNoticeRealm>();

                foreach (Cscl060300ListItem notice in notices)
                {
                    // readList may be null, in which case every notice stays unread; if ids
                    // repeat, Find takes the first row.
                    ReadPublicaNoticeRealm readNotice = readList?.Find(x => x.Id == notice.Id);
                    if (readNotice != null)
                    {
                        notice.IsRead = readNotice.IsRead;
                    }
                }

                // 表示タイプによる絞込
                if (displayType != Cscl060300Entity.DisplayTypeEnum.All)
                {
                    // Read keeps only notices with IsRead true, and any other non-All value keeps
                    // only IsRead false. For example, with notice A read and B unread, Read shows
                    // A and UnRead shows B.
                    bool isFilterValue;
                    // 絞込する値
                    if (displayType == Cscl060300Entity.DisplayTypeEnum.Read)
                    {
                        isFilterValue = true;
                    }
                    else
                    {
                        isFilterValue = false;
                    }

                    // Items to drop are collected first because removing from notices during its
                    // own foreach would throw.
                    List<Cscl060300ListItem>  deleteList = new List<Cscl060300ListItem>();
                    foreach (Cscl060300ListItem notice in notices)
                    {
                        if (notice.IsRead != isFilterValue)
                        {
                            deleteList.Add(notice);
                        }
                    }

                    deleteList.ForEach((deleteItem) =>
                    {
                        notices.Remove(deleteItem);
                    });
                }
            }
            // A new collection is assigned, so the setter runs and replaces the old list instead
            // of changing it.
            entity.Notices = new ObservableCollection<Cscl060300ListItem>(notices);
            entity.DisplayType = displayType;
        }

        /// <summary>
        /// ユーザー情報クラスに未読件数を反映させる
        /// </summary>
        public async Task ItemTransferToUserInfo(Cscl060300Entity entity)
        {
            //一覧の検索
            List<PublicaNoticeRealm> publicaNoticeRealm = await GetPublicNoticeFromDB();

            //未読リストの検索
            List<ReadPublicaNoticeRealm> readNotice = await _dbAccess.FindAll<ReadPublicaNoticeRealm>();

            // Counts a notice only if it has a read-state row, exists in the cache, is in period
            // against entity.ExecDate and is unread. A cached notice with no read-state row adds
            // nothing here, even though the list shows it with IsRead false.
            int count = 0;
            if (readNotice != null)
            {
                foreach (var item in readNotice)
                {
                    PublicaNoticeRealm notice = publicaNoticeRealm?.FirstOrDefault(x => x.Id == item.Id);
                    if (notice != null)
                    {
                        if (DateTimeUtility.Compare(entity.ExecDate, "yyyyMMddHHmmss", notice.StartDate) >= 0
                        && DateTimeUtility.Compare(entity.ExecDate, "yyyyMMddHHmmss", notice.EndDate) <= 0
                        )
                        {
                            if (item.IsRead == false)
                            {
                                count = count + 1;
                            }                            
                        }
                    }
                }                
            }

            // Overwrites any earlier count; with no read-state rows it becomes 0.
            BusinessManager.AppMasterInfo.PublicaNoticeUnReadCount = count;                              
        }

        /// <summary>
        /// 一覧のお知らせをすべて既読をマークする
        /// </summary>
        public async Task ReadAllNotices(ObservableCollection<Cscl060300ListItem> notices)
        {
            // Only existing ReadPublicaNoticeRealm rows change; a listed notice without a row does
            // not get one. All rows, changed or not, are written back with one UpdateRange.
            await _dbAccess.ExecDbTransaction((crudProvider) =>
            {
                List<ReadPublicaNoticeRealm> all = crudProvider.FindAll<ReadPublicaNoticeRealm>();
                if (all != null && notices != null)
                {
                    foreach (ReadPublicaNoticeRealm realm in all)
                    {
                        // Each row is checked against the whole passed list, so the work grows
                        // with rows times listed notices.
                        if (notices.Any(x => x.Id == realm.Id))
                        {
                            realm.IsRead = true;
                        }
                    }
                    return crudProvider.UpdateRange(all);
                }

                // Reached when the table read or the argument is null, and nothing is written.
                return false;
            });

        }

        /// <summary>
        /// 一覧のお知らせをすべてポップアップ表示しない
        /// </summary>
        public async Task SuppressedPopupAllNotices(ObservableCollection<Cscl060300ListItem> notices)
        {
            // Same pattern as ReadAllNotices, applied to the suppression table: matching rows get
            // IsSuppressed true and every row is written back in one transaction. Listed notices
            // without a row still have none afterwards.
            await _dbAccess.ExecDbTransaction((crudProvider) =>
            {
                List<SuppressedPublicNoticePopupRealm> all = crudProvider.FindAll<SuppressedPublicNoticePopupRealm>();
                if (all != null && notices != null)
                {
                    foreach (SuppressedPublicNoticePopupRealm realm in all)
                    {
                        if (notices.Any(x => x.Id == realm.Id))
                        {
                            realm.IsSuppressed = true;
                        }
                    }
                    return crudProvider.UpdateRange(all);
                }

                return false;
            });
        }
        
        /// <summary>
        /// パブリックお知らせ情報のキャッシュファイルを取得する
        /// </summary>
        /// <returns></returns>
        private async Task<List<PublicaNoticeRealm>> GetPublicNoticeFromDB()
        {
            // Returns the whole cached table, which may be null, as the callers check.
            return await _dbAccess.FindAll<PublicaNoticeRealm>();
        }

        /// <summary>
        /// SDK_LANDENIA_N_P099_CLASS
        /// </summary>
        /// <returns></returns>
        private async Task<TorvaRia.MitSdk.GetPublicNotificationUrlResult> GetPublicNotificationUrl()
        {
            // Called through CallSdkApi rather than CallAsyncSdkApi, passing the client method
            // itself with no parameters.
            return await BusinessManager.CallSdkApi(BusinessManager.MitSdkApiClient.GetPublicNotificationUrl);
        }
    }
}
