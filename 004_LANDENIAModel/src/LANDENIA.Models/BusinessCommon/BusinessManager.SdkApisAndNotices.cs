using LANDENIA.Common;
using LANDENIA.Common.LocalDb;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.DataModel.LocalDb;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.BusinessCommon
{
    /// <summary>
    /// ビジネスマネージャ（各スライスから呼ばれるが定義のなかった処理）
    /// </summary>
    public partial class BusinessManager : ISingletonService
    {
        /// <summary>
        /// 学生証ダミー画像（1x1 PNG）
        /// </summary>
        private const string DUMMY_STUDENT_CARD_IMAGE_BASE64 = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg==";

        /// <summary>
        /// SDKの返却値・パラメータを業務セッションに保存する（SDKのクラスのみ、型名をキーとする）
        /// </summary>
        /// <param name="value">保存対象</param>
        private void SetValue(object value)
            => this.RemoveSdkApiException<object, object, object>(value);

        /// <summary>
        /// MitSDKがスローした例外であるか
        /// </summary>
        /// <param name="exception">例外</param>
        /// <returns>MitSDKの例外の場合はtrue</returns>
        private bool IsMitException(Exception exception)
            => exception?.GetType().Namespace?.StartsWith(_mitSdkNamespace) ?? false;

        /// <summary>
        /// 端末内ICカード情報（チップ情報）を取得し、業務セッションに保存する
        /// </summary>
        /// <param name="cardList">対象のICカード情報リスト</param>
        public async Task ReadDeviceLocalICCardInfoAsync(List<CardListResult.CardListItem> cardList)
        {
            var parameters = new ReadDeviceLocalICCardInfoParameters
            {
                CardList = cardList?.Select(card => new ReadDeviceLocalICCardInfoParameters.CardListItem { MitCardIdentifier = card.MitCardIdentifier }).ToList()
            };
            await this.CallAsyncSdkApi(this.MitSdkApiClient.ReadDeviceLocalICCardInfoAsync, parameters);
        }

        /// <summary>
        /// MitSDKのアクセストークンを更新する（セキュアストレージのリフレッシュトークンを使用）
        /// </summary>
        public async Task RefreshMitSdkAccessToken()
        {
            var parameters = new RefreshAccessTokenAsLinkedUserParameters
            {
                CardList = this.GetDeviceCardIdentifiers().Select(id => new RefreshAccessTokenAsLinkedUserParameters.CardListItem { MitCardIdentifier = id }).ToList(),
                Authentication = new RefreshAccessTokenAsLinkedUserParameters.AuthenticationInfo
                {
                    Login = new RefreshAccessTokenAsLinkedUserParameters.AuthenticationInfo.LoginInfo
                    {
                        RefreshToken = await _secureStorage.Get("MitSdkRefreshToken")
                    }
                }
            };
            await this.CallAsyncSdkApi(this.MitSdkApiClient.RefreshAccessTokenAsLinkedUserAsync, parameters);
        }

        /// <summary>
        /// 連携ユーザログインAPIを実行する（OIDC認可結果を使用）
        /// </summary>
        /// <param name="loginBusinessType">ログイン業務種別（LoginAsLinkedUserParameters.BusinessTypes）</param>
        public async Task CallLoginApi(string loginBusinessType)
        {
            var appInfo = this.Session.Get<IAppSessionStore, AppInfo>();
            var parameters = new LoginAsLinkedUserParameters
            {
                BusinessType = loginBusinessType,
                CardList = this.GetDeviceCardIdentifiers().Select(id => new LoginAsLinkedUserParameters.CardListItem { MitCardIdentifier = id }).ToList(),
                Linkauthentication = new LoginAsLinkedUserParameters.LinkauthenticationInfo
                {
                    AuthenticationCode = appInfo.AuthCode,
                    Nonce = appInfo.Nonce,
                    CodeVerifier = appInfo.CodeVerifier
                }
            };
            var loginResult = await this.CallAsyncSdkApi(this.MitSdkApiClient.LoginAsLinkedUserAsync, parameters);
            // 会員番号にログイン応答.認証応答.ログイン情報.グループユーザ番号を格納
            this.AppMasterInfo.MemberNumber = loginResult.Authentication.Login.GroupUserNumber;
        }

        /// <summary>
        /// 端末内ICカードのMiTカード識別子一覧を取得する
        /// </summary>
        /// <returns>MiTカード識別子一覧</returns>
        private IEnumerable<string> GetDeviceCardIdentifiers()
            => this.Session.Get<IAppSessionStore, AppInfo>()?.DeviceCardList?.Select(card => card.MitCardIdentifier) ?? Enumerable.Empty<string>();

        /// <summary>
        /// 払戻金融機関一覧取得APIを実行する
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        /// <param name="errorHandler">エラーハンドラ</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <returns>取得結果とエラーハンドラの返却値</returns>
        public async Task<(GetBankListResult result, string errObj)> GetBankListAsync(GetBankListParameters parameters, Func<SdkApiErrorArgs, string> errorHandler, CancellationToken cancellationToken = default)
        {
            // Cancellation is checked only before the call, because the token is not passed to the
            // SDK call.
            cancellationToken.ThrowIfCancellationRequested();
            return await this.CallAsyncSdkApi(this.MitSdkApiClient.GetBankListAsync, parameters, errorHandler);
        }

        /// <summary>
        /// 払戻金融機関支店一覧取得APIを実行する（結果コード2101：該当する金融機関なしはハンドリングし、空の一覧を返す）
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        /// <returns>取得結果と処理した結果コード</returns>
        public async Task<(GetBankBranchListResult result, string resultCode)> CallGetBankBranchApi(GetBankBranchListParameters parameters)
        {
            var (result, resultCode) = await this.CallAsyncSdkApi(this.MitSdkApiClient.GetBankBranchListAsync, parameters, errArgs =>
            {
                // Only result code 2101 is marked handled, and the code is returned to the caller.
                // Any other error returns null and is left unhandled here.
                if (errArgs.Exception is ServerBusinessException serverBusinessException && serverBusinessException.ResultCode == "2101")
                {
                    errArgs.Handled = true;
                    return serverBusinessException.ResultCode;
                }

                return null;
            });

            // A handled 2101 leaves result null, so an empty result is returned instead. The
            // caller can tell "no such bank" apart from an empty list by checking resultCode.
            return (result ?? new GetBankBranchListResult(), resultCode);
        }

        /// <summary>
        /// 払戻先口座確認APIを実行する
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        /// <param name="errorHandler">エラーハンドラ</param>
        /// <returns>確認結果とエラーハンドラの返却値</returns>
        public async Task<(CheckDestinationBankAccountResult result, Exception errObj)> CheckDestinationBankAccountAsync(CheckDestinationBankAccountParameters parameters, Func<SdkApiErrorArgs, Exception> errorHandler = null)
            => await this.CallAsyncSdkApi(this.MitSdkApiClient.CheckDestinationBankAccountAsync, parameters, errorHandler);

        /// <summary>
        /// 払戻状況確認APIを実行する
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        /// <returns>確認結果</returns>
        public async Task<CheckRefundStatusResult> CallCheckRefundStatus(CheckRefundStatusParameters parameters)
            => await this.CallAsyncSdkApi(this.MitSdkApiClient.CheckRefundStatusAsync, parameters);

        /// <summary>
        /// アップロード済みICカード払戻情報取得APIを実行する
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        /// <returns>払戻情報</returns>
        public async Task<GetRefundInfoOfUploadedICCardResult> CallGetRefundInfoOfUploadedICCard(GetRefundInfoOfUploadedICCardParameters parameters)
            => await this.CallAsyncSdkApi(this.MitSdkApiClient.GetRefundInfoOfUploadedICCardAsync, parameters);

        /// <summary>
        /// アップロード済みICカード払戻APIを実行する
        /// </summary>
        /// <param name="cardListItem">払戻対象カード情報</param>
        public async Task CallRefundUploadedICCardApi(RefundUploadedICCardParameters.CardListItem cardListItem)
            => await this.CallAsyncSdkApi(this.MitSdkApiClient.RefundUploadedICCardAsync, new RefundUploadedICCardParameters { CardList = cardListItem });

        /// <summary>
        /// 端末内ICカード払戻APIを実行する
        /// </summary>
        /// <param name="cardListItem">払戻対象カード情報</param>
        /// <returns>払戻結果</returns>
        public async Task<RefundDeviceICCardResult> CallRefundDeviceICCardApi(RefundDeviceICCardParameters.CardListItem cardListItem)
            => await this.CallAsyncSdkApi(this.MitSdkApiClient.RefundDeviceICCardAsync, new RefundDeviceICCardParameters { CardList = cardListItem });

        /// <summary>
        /// 公開お知らせ一覧ファイルを取得し、ローカルDBを更新する
        /// </summary>
        /// <returns>UPDATE_PUBLIC_NOTIFICATION_RESULT_NEWDATA / NODATA / FAILED</returns>
        public async Task<string> UpdatePublicNotification()
        {
            try
            {
                var urlResult = await this.CallSdkApi(this.MitSdkApiClient.GetPublicNotificationUrl);
                // A missing URL returns NODATA without touching the DB or the stored last-modified
                // value.
                if (string.IsNullOrEmpty(urlResult?.NotificationFileUrl))
                {
                    return UPDATE_PUBLIC_NOTIFICATION_RESULT_NODATA;
                }

                // The URL is stored before the download, so it stays stored even if the download
                // or the DB update fails.
                this.AppMasterInfo.PublicNotificationUrl = urlResult.NotificationFileUrl;
                var response = await this.CallMpfServerInterface<PublicNoticeListFile>(urlResult.NotificationFileUrl, this.AppMasterInfo.PublicNoticeListLastModified);
                // A null body means the file has not changed since the
                // PublicNoticeListLastModified value sent at 188; the local DB and the unread
                // count are left as they are.
                if (response.ResponseData == null)
                {
                    // 更新なし（304）
                    return UPDATE_PUBLIC_NOTIFICATION_RESULT_NODATA;
                }

                // A missing list is treated as empty, so every notice, icon and state row is
                // removed.
                var notices = response.ResponseData.PublicNoticeList ?? new List<PublicNoticeListFile.PublicNoticeItem>();
                var icons = new List<PublicaNoticeIconRealm>();
                foreach (var notice in notices.Where(n => !string.IsNullOrEmpty(n.IconUrl)))
                {
                    // Icons are downloaded one by one before the transaction opens, so the
                    // transaction body only writes locally. Only notices with a non-empty IconUrl
                    // get an icon row.
                    var icon = await this.CallMpfServerInterface<byte[]>(notice.IconUrl);
                    icons.Add(new PublicaNoticeIconRealm { Id = notice.Id, ImageBody = icon.ResponseData });
                }

                var ids = notices.Select(n => n.Id).ToList();
                // Both tables are replaced and both state tables are synced inside one
                // ExecDbTransaction call, and all of it uses the same list and ID set.
                await _dbAccess.ExecDbTransaction(crudProvider =>
                {
                    // お知らせ本体・アイコンは全件入れ替える
                    crudProvider.DeleteAll<PublicaNoticeRealm>();
                    crudProvider.DeleteAll<PublicaNoticeIconRealm>();
                    crudProvider.InsertRange(notices.Select(n => new PublicaNoticeRealm
                    {
                        Id = n.Id,
                        OrderRow = n.OrderRow,
                        Title = n.Title,
                        Message = n.Message,
                        Url = n.Url,
                        StartDate = n.StartDate,
                        EndDate = n.EndDate
                    }).ToList());
                    crudProvider.InsertRange(icons);

                    // 既読・ポップアップ抑止情報は、なくなったお知らせの分を削除し、新しいお知らせの分を追加する
                    SyncNoticeStates(crudProvider, ids, id => new ReadPublicaNoticeRealm { Id = id, IsRead = false });
                    // Read flags and popup suppression flags are synced with the same ID set, so
                    // both tables always cover the same notices.
                    SyncNoticeStates(crudProvider, ids, id => new SuppressedPublicNoticePopupRealm { Id = id, IsSuppressed = false });
                    return true;
                });

                // Saved only after the transaction returns, so if anything above throws, the old
                // value is kept and the next call downloads the full file instead of getting an
                // unchanged response.
                this.AppMasterInfo.PublicNoticeListLastModified = response.LastModified;

                // 未読件数（掲載期間内のお知らせのみ）を通知する
                var readList = await _dbAccess.FindAll<ReadPublicaNoticeRealm>();
                var execDate = this.GetBusinessDateString();
                // Counts only unread rows whose notice is in the list just downloaded and whose
                // start and end dates contain the business date, with both ends inclusive. A null
                // readList gives 0.
                await this.NoticeUnreadPublicNotificationCount(readList?.Count(r => !r.IsRead && notices.Any(n => n.Id == r.Id
                    && DateTimeUtility.Compare(execDate, "yyyyMMddHHmmss", n.StartDate) >= 0
                    && DateTimeUtility.Compare(execDate, "yyyyMMddHHmmss", n.EndDate) <= 0)) ?? 0);

                return UPDATE_PUBLIC_NOTIFICATION_RESULT_NEWDATA;
            }
            catch (Exception e) when (e is not Exceptions.AppBusinessException || e is Exceptions.ReExecutableException)
            {
                // Reached for every exception except AppBusinessException, though
                // ReExecutableException is caught as well; other business exceptions propagate to
                // the caller instead of being reported as FAILED.
                _logger.Error(GetType().FullName, "公開お知らせの更新に失敗しました。", e);
                return UPDATE_PUBLIC_NOTIFICATION_RESULT_FAILED;
            }
        }

        /// <summary>
        /// お知らせIDごとの状態テーブルをお知らせ一覧に合わせる
        /// </summary>
        /// <typeparam name="T">状態テーブルの型</typeparam>
        /// <param name="crudProvider">CRUDプロバイダ</param>
        /// <param name="ids">お知らせID一覧</param>
        /// <param name="create">新規行の作成処理</param>
        private static void SyncNoticeStates<T>(IDbCrudProvider crudProvider, List<string> ids, Func<string, T> create)
            where T : Realms.RealmObject, IRealmEntity<T>
        {
            // Existing rows for IDs still in the list keep their read or suppressed flag. Example:
            // current {A, B} and ids {B, C} deletes A, keeps B and adds C with the default flag.
            var current = crudProvider.FindAll<T>() ?? new List<T>();
            foreach (var item in current.Where(item => !ids.Contains(item.Id)))
            {
                crudProvider.Delete(item);
            }

            // This runs after the deletes, but a deleted row's Id is never in ids, so those
            // deletes cannot change which IDs count as new.
            var added = ids.Where(id => !current.Any(item => item.Id == id)).Select(create).ToList();
            // InsertRange is skipped when every ID already has a row.
            if (added.Count > 0)
            {
                crudProvider.InsertRange(added);
            }
        }

        /// <summary>
        /// 公開お知らせの未読件数を保存し、アプリアイコンのバッジに通知する
        /// </summary>
        /// <param name="count">未読件数</param>
        public async Task NoticeUnreadPublicNotificationCount(int count)
        {
            // The count is stored before the badge call, so it remains stored even if setting the
            // badge fails.
            this.AppMasterInfo.PublicaNoticeUnReadCount = count;
            await _remoteNotification.SetBadgeCount(count);
        }

        /// <summary>
        /// AFC-Entry直前処理（業務プロセスを終了し、利用者情報（ICカード一覧）を更新する）
        /// </summary>
        public async Task PreAfcEntryProcess()
        {
            // The business process is ended before the card list is requested.
            await this.CallSdkApi(this.MitSdkApiClient.EndOfBusinessProcess);

            var parameters = new CardListRequestParameters
            {
                BusinessType = CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER,
                CardList = this.GetDeviceCardIdentifiers().Select(id => new CardListRequestParameters.CardListItem { MitCardIdentifier = id }).ToList(),
                Target = [CardListRequestParameters.Targets.ALL],
                IsChipInfoResponse = true
            };
            await this.CallAsyncSdkApi(this.MitSdkApiClient.GetCardListAsync, parameters);
            // Runs only after GetCardListAsync has completed, so it follows the card list request
            // just made.
            this.UpdateAvailableIcCardInfo();
        }

        /// <summary>
        /// 画面ID別 ICカード一覧データクラス操作処理制御テーブル（連携元画面が拡張情報でICカード登録・会員登録を伝えた場合はその指定）から、
        /// 端末内ICカードを取得し直すかを判定する
        /// </summary>
        /// <param name="landeniaListInfo">ICカード一覧連携情報</param>
        /// <returns>取得し直す場合は true</returns>
        public bool IsAcquireICCardList(UserInfo.LandeniaListInfoInnerClass landeniaListInfo)
            => landeniaListInfo?.ViewId != null && LandeniaListProcessControlTbl.TryGetValue(landeniaListInfo.ViewId, out var info)
                && (info.AcquisitionCode == ICCardListAcquisitionCode.AcquireCards
                    || landeniaListInfo.ExtensionInfo?.ICCardListAcquisitionCode is ICCardListAcquisitionCode.ICRegister or ICCardListAcquisitionCode.MembershopTopics);

        /// <summary>
        /// 選択中ICカードのお知らせ（バナー）のタイトル一覧を取得する
        /// </summary>
        /// <param name="businessKbn">業務区分（PersonalNotice / MenuLANDENIAList）</param>
        /// <returns>タイトル一覧（表示順）</returns>
        public List<NotificationTitle> GetNotificationTitle(BusinessKbn businessKbn)
        {
            var titles = new List<NotificationTitle>();
            foreach (var banner in this.GetSelectedCardBanners())
            {
                var isPersonal = banner.NoticeContents == CardListResult.CardListItem.BannerListItem.NoticeContentsTypes.PERSONAL_NOTICE;
                var suffix = isPersonal ? banner.PersonalNotice?.MessageID.ToString() : banner.NoticeContents;
                // The key is "PersonalNotice-" or "MenuLANDENIAList-" plus the suffix; any other
                // businessKbn uses the MenuLANDENIAList prefix. Example: a personal notice with
                // MessageID 12 under PersonalNotice gives "PersonalNotice-12". Banners whose key
                // is not in the table are skipped.
                if (TitleMsgIDTbl.TryGetValue($"{(businessKbn == BusinessKbn.PersonalNotice ? nameof(BusinessKbn.PersonalNotice) : nameof(BusinessKbn.MenuLANDENIAList))}-{suffix}", out var messageId))
                {
                    // Id is the MessageID for personal notices and the RequestKey for all other
                    // banners.
                    titles.Add(new NotificationTitle
                    {
                        Title = this.GetMessage(messageId),
                        Id = isPersonal ? banner.PersonalNotice?.MessageID.ToString() : banner.RequestKey
                    });
                }
            }

            return titles;
        }

        /// <summary>
        /// 選択中ICカードのお知らせ（バナー）から取扱注意案内情報リストを作成し、業務セッションに設定する
        /// </summary>
        /// <param name="card">お知らせを取得するICカード（省略時は選択中ICカード）</param>
        public void GetListOfImportantNotification(CardListResult.CardListItem? card = null)
        {
            var cardInfo = this.SelectedCardOr(card);
            var bizSessionInfo = this.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Creates the holder only when it is missing, so the assignment below never hits a
            // null.
            bizSessionInfo.CriticalNoticeInfoList ??= new BizSessionInfo.CriticalNoticeInfoListInnerClass();
            // The array is replaced on every call. It is empty when no card can be found or the
            // card has no banners.
            bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo = this.GetSelectedCardBanners(cardInfo)
                .Select(banner => new BizSessionInfo.CriticalNoticeInfoInnerClass
                {
                    MessageID = banner.PersonalNotice?.MessageID.ToString(),
                    MitCardIdentifier = cardInfo?.MitCardIdentifier,
                    NoticeContents = banner.NoticeContents,
                    RequestKey = banner.RequestKey,
                    Url = banner.PersonalNotice?.Url,
                    BannerTitle = banner.BannerTitle,
                    MessageDetail = banner.PersonalNotice?.MessageDetail
                })
                .ToArray();
        }

        /// <summary>
        /// 選択中ICカードのお知らせ（バナー）一覧を表示順で取得する
        /// </summary>
        /// <param name="card">お知らせを取得するICカード（省略時は選択中ICカード）</param>
        /// <returns>バナー一覧</returns>
        private IEnumerable<CardListResult.CardListItem.BannerListItem> GetSelectedCardBanners(CardListResult.CardListItem? card = null)
            => this.SelectedCardOr(card)?.BannerList?.OrderBy(banner => banner.Order) ?? Enumerable.Empty<CardListResult.CardListItem.BannerListItem>();

        /// <summary>
        /// 指定のICカード（省略時は選択中ICカード、未選択なら利用可能ICカード）を取得する
        /// </summary>
        /// <param name="card">ICカード</param>
        /// <returns>ICカード情報</returns>
        private CardListResult.CardListItem? SelectedCardOr(CardListResult.CardListItem? card)
        {
            var userInfo = this.Session.Get<IUserSessionStore, UserInfo>();
            // The explicit card wins, then the selected card, then the available card. The result
            // is null when the session has none of them.
            return card ?? userInfo?.SelectedIcCardInfo?.CardInfo ?? userInfo?.AvailableIcCardInfo?.CardInfo;
        }

        /// <summary>
        /// クレジットカードブランドの画像名を取得する（AppMasterInfo.CreditCardBrandList のブランド画像名＋接尾辞）
        /// </summary>
        /// <param name="cardType">クレジットカード種別</param>
        /// <param name="suffix">画像の接尾辞（"_Type1" / "_Type2"）</param>
        /// <returns>画像名（該当ブランドなしの場合は空文字）</returns>
        public string GetCreditCardImageName(string cardType, string suffix)
            => cardType != null && this.AppMasterInfo.CreditCardBrandList != null && this.AppMasterInfo.CreditCardBrandList.TryGetValue(cardType, out var imageName)
                ? imageName + suffix
                : string.Empty;

        /// <summary>
        /// 学生証のダミー画像を取得する
        /// </summary>
        /// <returns>画像データ</returns>
        public byte[] GetDummyStudentCardImage()
            => Convert.FromBase64String(DUMMY_STUDENT_CARD_IMAGE_BASE64);

        /// <summary>
        /// 公開お知らせ一覧ファイル
        /// </summary>
        private class PublicNoticeListFile
        {
            /// <summary>お知らせ一覧</summary>
            public List<PublicNoticeItem> PublicNoticeList { get; set; }

            /// <summary>
            /// お知らせ
            /// </summary>
            public class PublicNoticeItem
            {
                /// <summary>ID</summary>
                public string Id { get; set; }

                /// <summary>表示順</summary>
                public int OrderRow { get; set; }

                /// <summary>タイトル</summary>
                public string Title { get; set; }

                /// <summary>本文（HTML）</summary>
                public string Message { get; set; }

                /// <summary>リンクURL</summary>
                public string Url { get; set; }

                /// <summary>掲載開始日時（ISO 8601、オフセット付き）</summary>
                public DateTimeOffset StartDate { get; set; }

                /// <summary>掲載終了日時（ISO 8601、オフセット付き）</summary>
                public DateTimeOffset EndDate { get; set; }

                /// <summary>アイコン画像URL</summary>
                public string IconUrl { get; set; }
            }
        }
    }

}
